/*
 * Exposes LensFlare.SendMessage with a method name and one argument but no options. In checks the
 * component from LensFlareIn and fires Error with a message when it is absent. Otherwise it sends
 * the message, copies methodName and value to their outputs, sets result to the component and
 * calls ActivateTrigger without a name. OnInitializeDefaultData registers Exit and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
	[VisualLogicBlockDescriptionAttribute("LensFlare.SendMessage()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class LensFlareSendMessageDo1 : LogicBlock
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
            // A failed as cast or a destroyed component both read as null below.
            var LensFlareInData = LensFlareIn.Value as UnityEngine.LensFlare;

            if (LensFlareInData == null)
            {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without an options argument Unity uses SendMessageOptions.RequireReceiver, so it
            // logs an error when no MonoBehaviour on this GameObject defines methodName.
            LensFlareInData.SendMessage((string)methodNameIn.Value, (object)valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = LensFlareInData;

            ActivateTrigger();
        }
	}
}
