/*
 * Wraps a CancelAction call on an ADInterstitialAd as a visual logic block. If no instance
 * arrives, In fires Error with a message. Otherwise it cancels, passes the same instance on
 * through result and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CancelAction","UnityEngine/ADInterstitialAd",ParentName="ADInterstitialAd Do")]
	[VisualLogicBlockDescription(@"ADInterstitialAd.CancelAction()

Input parameters:
 - ADInterstitialAd Instance (ADInterstitialAd)

")]
	public class ADInterstitialAdCancelActionDo : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		[Parameter(VariableType.Unconnected,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
            var ADInterstitialAd = ADInterstitialAdIn.Value as UnityEngine.ADInterstitialAd;
            // The `as` cast above yields null both for an empty input and for a value of another
            // type, so either case lands here.
            if (ADInterstitialAd == null)
            {
                errorMessage.Value = "ADInterstitialAd Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ADInterstitialAd.CancelAction();
            result.Value = ADInterstitialAd;
            ActivateTrigger();
        }
	}
}
