/*
 * Wraps the BroadcastMessage overload that takes a method name and SendMessageOptions but no
 * argument, for a SkinnedCloth given through an input variable. In sends a missing instance to
 * Error. Otherwise it broadcasts, echoes the name and options to their outputs, sets result to the
 * instance and fires the unnamed trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothBroadcastMessageDo3 : LogicBlock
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
            instance.BroadcastMessage(methodNameIn.Value as System.String, 
			(UnityEngine.SendMessageOptions)optionsIn.Value);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;

            // Holds the instance rather than a return value, since the broadcast yields none.
            result.Value = instance;

            ActivateTrigger();
        }
    }
}
