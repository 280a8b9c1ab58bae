/*
 * Exposes LensFlare.CompareTag as a branching block: In tests the tag of the component's
 * GameObject against tagIn, stores the Boolean in result, echoes the tag and chooses a trigger
 * from that result, while OnInitializeDefaultData registers TRUE and FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("LensFlare.CompareTag()\r\n\r\nInput parameters:\r\n - LensFlare Instance (LensFlare)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]			
    [System.ObsoleteAttribute]
	public class LensFlareCompareTagDo : LogicBlock
	{
		public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
            // A direct cast, so a value of another type throws InvalidCastException here.
            var LensFlareInData = (UnityEngine.LensFlare)LensFlareIn.Value;

            // result is written before the branch, so the test below and downstream blocks read
            // the same Boolean.
            result.Value = LensFlareInData.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;

            // A true result calls ActivateTrigger with no name and returns; false falls through to
            // fire FALSE.
            if (((System.Boolean)result.Value))
            {
                ActivateTrigger();
                return;
            }

            ActivateTrigger("FALSE");
        }
	}
}
