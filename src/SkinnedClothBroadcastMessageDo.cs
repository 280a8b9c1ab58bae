/*
 * Wraps BroadcastMessage with a method name, an argument and SendMessageOptions for a SkinnedCloth
 * taken from an input variable. In rejects a missing or destroyed instance through the Error
 * trigger. Otherwise it makes the call, echoes each input to its matching output, stores the
 * instance in result and fires the unnamed trigger. Outputs are written only after the broadcast
 * returns, so an exception from the call leaves them unchanged.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

// Generated Class
// Namespace: UnityEngine
// Class name: SkinnedCloth 
// Method: BroadcastMessage() : void
// Parameters: 3
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SkinnedCloth.BroadcastMessage()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("BroadcastMessage","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothBroadcastMessageDo : LogicBlock
    {

        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
        // parameters
        [Parameter(VariableType.In, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")] public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name="parameter")] public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name="parameter")] public Variable parameterOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")] public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")] public Variable optionsOut;
        /// <summary>
        /// Receives the SkinnedCloth instance after the call, because the wrapped method returns
        /// void and gives no value of its own.
        /// </summary>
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
			parameterIn.Value, 
			(UnityEngine.SendMessageOptions)optionsIn.Value);
            // outputs assignment
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = instance;

            ActivateTrigger();
        }
    }
}
