/*
 * Wraps the two-argument BroadcastMessage for a SkinnedCloth held in an input variable, passing a
 * method name and one argument with no options. In sends a missing instance to the Error trigger.
 * Otherwise it broadcasts, copies the name and argument to their outputs, puts the instance in
 * result and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

// Generated Class
// Namespace: UnityEngine
// Class name: SkinnedCloth 
// Method: BroadcastMessage() : void
// Parameters: 2
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SkinnedCloth.BroadcastMessage()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothBroadcastMessageDo1 : LogicBlock
    {

        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
        // parameters
        [Parameter(VariableType.In, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")] public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name="parameter")] public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name="parameter")] public Variable parameterOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {
            var instance = SkinnedClothIn.Value as SkinnedCloth;
            if (instance == null) 
            {
                errorMessage.Value = "SkinnedCloth Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // paramters init
            instance.BroadcastMessage(methodNameIn.Value as System.String, 
			parameterIn.Value);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;

            // The instance goes to result because the broadcast returns nothing; this also lets
            // later blocks keep working with the same cloth.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
