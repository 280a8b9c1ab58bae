/*
 * Calls UnityEngineInternal.Reproduction.CaptureScreenshot with no inputs or outputs, then fires
 * the default trigger and any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngineInternal;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reproduction.CaptureScreenshot()
	/// 
	/// </summary>
    [VisualLogicBlock("CaptureScreenshot", "UnityEngine/Reproduction", ParentName = "Reproduction Do")]
	[VisualLogicBlockDescription(@"Reproduction.CaptureScreenshot()

")]
    public class ReproductionCaptureScreenshotDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // No try or Error trigger surrounds this call, so if it throws, neither trigger below
            // fires and the exception leaves In.
            UnityEngineInternal.Reproduction.CaptureScreenshot();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

}
