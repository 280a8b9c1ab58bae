/*
 * Wraps the single-argument BroadcastMessage for a SkinnedCloth supplied through an input
 * variable. In sends a missing or destroyed instance to the Error trigger. Otherwise it broadcasts
 * the named method with no argument, echoes the name, stores the instance in result and fires the
 * unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

// Generated Class
// Namespace: UnityEngine
// Class name: SkinnedCloth 
// Method: BroadcastMessage() : void
// Parameters: 1
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SkinnedCloth.BroadcastMessage()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothBroadcastMessageDo2 : LogicBlock
    {

        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
        // parameters
        [Parameter(VariableType.In, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")] public Variable methodNameOut;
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
            instance.BroadcastMessage(methodNameIn.Value as System.String);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;

            result.Value = instance;

            ActivateTrigger();
        }
    }
}
