/*
 * Exposes LensFlare.SendMessageUpwards with a name and one argument. In checks LensFlareIn and
 * fires Error with a message when no live LensFlare is there. Otherwise it sends the message up
 * the hierarchy, copies methodName and value to their outputs, stores the component in result and
 * calls ActivateTrigger without a name. Exit and Error come from OnInitializeDefaultData.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LensFlare.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
	public class LensFlareSendMessageUpwardsDo1 : LogicBlock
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

            // The receivers are this GameObject and each of its ancestors; with options omitted
            // Unity applies RequireReceiver and logs an error if none of them defines methodName.
            LensFlareInData.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // result holds the component, as SendMessageUpwards returns nothing.
            result.Value = LensFlareInData;

            ActivateTrigger();
        }
	}
}
