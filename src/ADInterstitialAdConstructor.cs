/*
 * Creates a new ADInterstitialAd when In is triggered, stores it in result and fires the default
 * trigger. Any exception from the constructor is caught and reported through errorMessage and the
 * Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/ADInterstitialAd",ParentName="ADInterstitialAd Create")]
	[VisualLogicBlockDescription(@"ADInterstitialAd Constructor

Output parameters:
 - result (Instance of ADInterstitialAd)
 - errorMessage (String)
")]
public class ADInterstitialAdConstructor : LogicBlock
{
	public Variable result;
	[Parameter(VariableType.Unconnected,typeof(string),Name="Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger( "Exit");
		RegisterOutputTrigger( "Error" );
	}

    [EntryTrigger]
    public void In()
	{
		try
		{
			result.Value = new UnityEngine.ADInterstitialAd();
			ActivateTrigger();
		}
		catch
		{
			// The bare catch takes every exception type, so its cause is replaced by this fixed
			// text.
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
	}
}
}
