/*
 * Exposes LensFlare.SendMessageUpwards with a method name and options but no value. In takes the
 * component from LensFlareIn and fires Error with a message when it is absent or destroyed.
 * Otherwise it sends the message up the hierarchy, echoes methodName and options, stores the
 * component in result and calls ActivateTrigger without a name. OnInitializeDefaultData registers
 * Exit and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LensFlare.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
	public class LensFlareSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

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
            var LensFlareInData = LensFlareIn.Value as UnityEngine.LensFlare;

            if (LensFlareInData == null)
            {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The method runs without an argument on this GameObject and each ancestor.
            // DontRequireReceiver suppresses the missing-receiver error that RequireReceiver logs,
            // and a null optionsIn throws when unboxed.
            LensFlareInData.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Echoes follow the call, so a throwing cast above leaves the outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = LensFlareInData;

            ActivateTrigger();
        }
	}
}
