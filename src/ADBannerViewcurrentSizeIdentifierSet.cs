/*
 * Assigns a size identifier to a banner view taken from the input and passes that same banner view
 * on through the output, so later blocks receive the changed object.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets currentSizeIdentifier (ADSizeIdentifier) property of ADBannerView")]
	[VisualLogicBlock("currentSizeIdentifier", "UnityEngine/ADBannerView", ParentName = "ADBannerView Set")]	
	public class ADBannerViewcurrentSizeIdentifierSet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable currentSizeIdentifierIn;
		public Variable ADBannerViewOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
	
	var __ADBannerView = ADBannerViewIn.Value as UnityEngine.ADBannerView;
	bool __null__ADBannerView = (object)__ADBannerView != null;
	
	switch(__null__ADBannerView)
	{
		case true:
			// Only the banner view is checked for null; the identifier value is cast without a
			// check of its own.
			__ADBannerView.currentSizeIdentifier = (UnityEngine.ADSizeIdentifier)currentSizeIdentifierIn.Value;
			// ADBannerView is a reference type, as the as cast requires, so the output holds the
			// instance that was just changed, not a copy.
			ADBannerViewOut.Value = __ADBannerView;
			
			ActivateTrigger();
			break;
		case false:
			errorMessage.Value = "ADBannerView is NULL";
			ActivateTrigger("Error");
			break;
	}
}
	}
}
