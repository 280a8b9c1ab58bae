/*
 * Exposes the name-only LensFlare.SendMessageUpwards. When LensFlareIn holds a live LensFlare, In
 * calls methodName without an argument on its GameObject and ancestors, echoes the name, stores
 * the component in result and calls ActivateTrigger without a name; otherwise it sets errorMessage
 * and fires Error. OnInitializeDefaultData registers Exit and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LensFlare.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
	public class LensFlareSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // A value that is not a LensFlare becomes null here rather than throwing.
            var LensFlareInData = LensFlareIn.Value as UnityEngine.LensFlare;

            if (LensFlareInData == null)
            {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With no options given Unity uses RequireReceiver, logging an error when no
            // MonoBehaviour up the chain has methodName.
            LensFlareInData.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = LensFlareInData;

            ActivateTrigger();
        }
	}
}
