/*
 * Wraps SendMessage with a method name, a value and SendMessageOptions for a SkinnedCloth taken
 * from an input variable. In rejects a missing instance through the Error trigger. Otherwise it
 * sends the message, echoes the three inputs to their outputs, stores the instance in result and
 * fires the unnamed trigger. The echoes are written after the call, so if the call throws they
 * keep their earlier values.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

// Generated Class
// Namespace: UnityEngine
// Class name: SkinnedCloth 
// Method: SendMessage() : void
// Parameters: 3
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SkinnedCloth.SendMessage()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothSendMessageDo : LogicBlock
    {

        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
        // parameters
        [Parameter(VariableType.In, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")] public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name="value")] public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name="value")] public Variable valueOut;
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
			valueIn.Value, 
			(UnityEngine.SendMessageOptions)optionsIn.Value);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;

            // result holds the instance because the wrapped call returns void and gives no value
            // to pass on.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
