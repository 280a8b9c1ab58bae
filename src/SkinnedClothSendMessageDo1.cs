/*
 * Wraps the two-argument SendMessage for a SkinnedCloth held in an input variable, passing a
 * method name and one value with no options. In sends a missing instance to the Error trigger.
 * Otherwise it sends the message, copies the name and value to their outputs, puts the instance in
 * result and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

// Generated Class
// Namespace: UnityEngine
// Class name: SkinnedCloth 
// Method: SendMessage() : void
// Parameters: 2
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SkinnedCloth.SendMessage()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlockAttribute("SendMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothSendMessageDo1 : LogicBlock
    {

        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
        // parameters
        [Parameter(VariableType.In, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")] public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name="value")] public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name="value")] public Variable valueOut;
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
            instance.SendMessage(methodNameIn.Value as System.String, 
			valueIn.Value);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;

            // The instance goes to result because SendMessage returns nothing.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
