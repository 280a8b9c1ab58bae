/*
 * Wraps the SendMessage overload that takes a method name and SendMessageOptions but no value, for
 * a SkinnedCloth given through an input variable. In sends a missing instance to Error. Otherwise
 * it sends the message, echoes the name and options to their outputs, sets result to the instance
 * and fires the unnamed trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothSendMessageDo3 : LogicBlock
    {

        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
        // parameters
        [Parameter(VariableType.In, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")] public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")] public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")] public Variable optionsOut;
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
			(UnityEngine.SendMessageOptions)optionsIn.Value);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;

            // result holds the instance, the only value this void call can pass on.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
