/*
 * Reads the actionInProgress flag of an ADInterstitialAd into actioninprogressOut and fires the
 * default trigger. When no instance is present, it writes a message to errorMessage and fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("actionInProgress","UnityEngine/ADInterstitialAd",ParentName="ADInterstitialAd Get")]
	[VisualLogicBlockDescription("Return actionInProgress (Boolean) property of ADInterstitialAd")]
	public class ADInterstitialAdactionInProgressGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable actioninprogressOut;
		[Parameter(VariableType.Unconnected,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
            var ADInterstitialAd = ADInterstitialAdIn.Value as UnityEngine.ADInterstitialAd;
            // The conditional maps the null check to 0 or 1 for the switch. An `as` cast yields
            // null for both an empty input and a value of another type, so both end in case 0.
            switch (ADInterstitialAd != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "ADInterstitialAd is NULL";
                    ActivateTrigger("Error");
                    break;
                default:
                    {
                        actioninprogressOut.Value = ADInterstitialAd.actionInProgress;
                        ActivateTrigger();
                        break;
                    }
            }
        }
	}
}
