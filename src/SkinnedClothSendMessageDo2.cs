/*
 * Wraps the single-argument SendMessage for a SkinnedCloth supplied through an input variable. In
 * sends a missing or destroyed instance to the Error trigger. Otherwise it calls the named method
 * on the cloth's game object with no value, echoes the name, stores the instance in result and
 * fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

// Generated Class
// Namespace: UnityEngine
// Class name: SkinnedCloth 
// Method: SendMessage() : void
// Parameters: 1
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SkinnedCloth.SendMessage()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlockAttribute("SendMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothSendMessageDo2 : LogicBlock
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
            instance.SendMessage(methodNameIn.Value as System.String);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;

            // result gets the instance because the call returns void.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
