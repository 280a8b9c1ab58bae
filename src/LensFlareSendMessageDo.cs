/*
 * Exposes the three-argument LensFlare.SendMessage as a logic block. In resolves the component and
 * routes a missing or destroyed one to Error with a message. Otherwise it passes methodName, value
 * and options to Unity, mirrors the three inputs on their outputs, keeps the component in result
 * and calls ActivateTrigger without a name. Exit and Error are registered by
 * OnInitializeDefaultData.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("LensFlare.SendMessage()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
	public class LensFlareSendMessageDo : LogicBlock
	{
		public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // Non-LensFlare values become null through as, and Unity's == overload makes destroyed
            // components compare equal to null, so both reach the check below.
            var LensFlareInData = LensFlareIn.Value as UnityEngine.LensFlare;

            if (LensFlareInData == null)
            {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only MonoBehaviours on this GameObject receive the call, not its children or
            // parents; with RequireReceiver Unity logs an error when none has methodName, and null
            // in optionsIn fails to unbox.
            LensFlareInData.SendMessage((string)methodNameIn.Value, (object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Echoes run after the call, so a failed cast above leaves the outputs untouched.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = LensFlareInData;

            ActivateTrigger();
        }
	}
}
