/*
 * Exposes LensFlare.BroadcastMessage as a visual logic block. In reads the component from
 * LensFlareIn. When none is present it sets errorMessage and fires Error. Otherwise it forwards
 * methodName, parameter and options to Unity, copies those three inputs to their outputs, stores
 * the component in result and calls ActivateTrigger without a name. OnInitializeDefaultData
 * registers the Exit and Error triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("LensFlare.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
	public class LensFlareBroadcastMessageDo : LogicBlock
	{
		public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;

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
            // The as cast yields null for a missing value or one of another type, so the single
            // check below catches both instead of throwing.
            var LensFlareInData = LensFlareIn.Value as UnityEngine.LensFlare;

            // Unity overloads == for its objects, so a destroyed LensFlare also lands here.
            if (LensFlareInData == null)
            {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity invokes methodName on every MonoBehaviour on this GameObject and all its
            // children; unboxing optionsIn throws when it holds null.
            LensFlareInData.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Outputs are set only after the call, so a cast that throws on the line above leaves
            // them at their earlier values.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // BroadcastMessage returns void, so result carries the component itself.
            result.Value = LensFlareInData;

            ActivateTrigger();
        }
	}
}
