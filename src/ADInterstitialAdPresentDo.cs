/*
 * Calls Present on an ADInterstitialAd and branches on its Boolean return. A true result fires the
 * parameterless default trigger and a false one fires the named FALSE trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Present","UnityEngine/ADInterstitialAd",ParentName="ADInterstitialAd Do")]
	[VisualLogicBlockDescription(@"ADInterstitialAd.Present()

Input parameters:
 - ADInterstitialAd Instance (ADInterstitialAd)

Output parameters:
 - result (Boolean)
")]
	public class ADInterstitialAdPresentDo : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		[Parameter(VariableType.Unconnected,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Unconnected,typeof(bool),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "TRUE" );
            base.RegisterOutputTrigger("FALSE");
		}

        [EntryTrigger]
        public void In()
        {
            var ADInterstitialAd = (UnityEngine.ADInterstitialAd)ADInterstitialAdIn.Value;
            // The return value is stored in result before branching, so downstream blocks can read
            // it on either path; the test below unboxes it back to bool.
            result.Value = ADInterstitialAd.Present();
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
	}
}
