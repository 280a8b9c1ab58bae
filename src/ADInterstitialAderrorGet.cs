/*
 * Reads the error property (an ADError) of an ADInterstitialAd into errorOut and fires the default
 * trigger. A missing instance instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("error","UnityEngine/ADInterstitialAd",ParentName="ADInterstitialAd Get")]
	[VisualLogicBlockDescription("Return error (ADError) property of ADInterstitialAd")]
	public class ADInterstitialAderrorGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable errorOut;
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
            // Case 0 is the null result of the `as` cast, whether the input was unset or held
            // another type.
            switch (ADInterstitialAd != null ? 1 : 0)
            {
                case 0:
                    errorMessage.Value = "ADInterstitialAd is NULL";
                    ActivateTrigger("Error");
                    break;
                default:
                    {
                        // errorOut carries the ad's own error value, separate from errorMessage,
                        // which only reports this block's null check.
                        errorOut.Value = ADInterstitialAd.error;
                        ActivateTrigger();
                        break;
                    }
            }
        }
	}
}
