/*
 * Reads the loaded flag of an ADInterstitialAd into loadedOut and fires the default trigger. When
 * the input holds no instance, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("loaded","UnityEngine/ADInterstitialAd",ParentName="ADInterstitialAd Get")]
	[VisualLogicBlockDescription("Return loaded (Boolean) property of ADInterstitialAd")]
	public class ADInterstitialAdloadedGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable loadedOut;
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
            // The conditional turns the null check into 0 or 1 for the switch. An `as` cast gives
            // null for an unset input and for a value of another type alike, so both reach case 0.
            switch (ADInterstitialAd != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "ADInterstitialAd is NULL";
                    ActivateTrigger("Error");
                    break;
                default:
                    {
                        loadedOut.Value = ADInterstitialAd.loaded;
                        ActivateTrigger();
                        break;
                    }
            }
        }
	}
}
