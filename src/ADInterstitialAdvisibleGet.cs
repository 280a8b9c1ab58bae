/*
 * Reads the visible flag of an ADInterstitialAd into visibleOut and fires the default trigger.
 * When the input holds no instance, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("visible","UnityEngine/ADInterstitialAd",ParentName="ADInterstitialAd Get")]
	[VisualLogicBlockDescription("Return visible (Boolean) property of ADInterstitialAd")]
	public class ADInterstitialAdvisibleGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable visibleOut;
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
            // Null from the `as` cast, coming from either an empty input or a value that is not an
            // ADInterstitialAd, selects case 0. Every other value reaches default, which reads
            // visible and continues.
            switch (ADInterstitialAd != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "ADInterstitialAd is NULL";
                    ActivateTrigger("Error");
                    break;
                default:
                    {
                        visibleOut.Value = ADInterstitialAd.visible;
                        ActivateTrigger();
                        break;
                    }
            }
        }
	}
}
