/*
 * Exposes the three-argument LensFlare.SendMessageUpwards as a logic block. In resolves the
 * component and sets errorMessage and fires the Error trigger when it is missing. Otherwise it
 * forwards methodName, value and options to Unity, mirrors those inputs on their outputs, keeps
 * the component in result and calls ActivateTrigger without a name. OnInitializeDefaultData
 * registers Exit and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
    [System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LensFlare.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class LensFlareSendMessageUpwardsDo : LogicBlock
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
            // as maps values of other types to null, and Unity's == overload treats destroyed
            // components as null too.
            var LensFlareInData = LensFlareIn.Value as UnityEngine.LensFlare;

            if (LensFlareInData == null)
            {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity calls methodName on MonoBehaviours of this GameObject and then of every
            // ancestor up to the root; a null optionsIn throws when unboxed.
            LensFlareInData.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Outputs are written after the call, so an exception from a cast above leaves them as
            // they were.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = LensFlareInData;

            ActivateTrigger();
        }
	}
}
