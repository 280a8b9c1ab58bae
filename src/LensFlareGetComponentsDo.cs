/*
 * Exposes LensFlare.GetComponents(Type) as a logic block. In takes the component from LensFlareIn
 * and reports Error with a message when it is absent or destroyed. Otherwise it stores the
 * matching components in result, passes typeIn through to typeOut and calls ActivateTrigger
 * without a name. OnInitializeDefaultData registers Exit and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
	[VisualLogicBlockDescriptionAttribute("LensFlare.GetComponents()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute]
	public class LensFlareGetComponentsDo : LogicBlock
	{
		public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            // as gives null rather than throwing when the input is not a LensFlare.
            var LensFlareInData = LensFlareIn.Value as UnityEngine.LensFlare;

            if (LensFlareInData == null)
            {
                errorMessage.Value = "LensFlare Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity searches only this component's GameObject and includes subclasses of typeIn;
            // with no match the array is empty, not null.
            result.Value = LensFlareInData.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
	}
}
