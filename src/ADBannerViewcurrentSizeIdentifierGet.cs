/*
 * Copies the currentSizeIdentifier value of a banner view from the input variable to the output
 * variable, then fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return currentSizeIdentifier (ADSizeIdentifier) property of ADBannerView")]
	[VisualLogicBlock("currentSizeIdentifier", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]	
	public class ADBannerViewcurrentSizeIdentifierGet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable currentsizeidentifierOut;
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
	
	// The as cast yields null both when nothing is connected and when the value is some other
	// type, so both cases land in the false branch with the same message.
	var __ADBannerView = ADBannerViewIn.Value as UnityEngine.ADBannerView;
	bool __null__ADBannerView = (object)__ADBannerView != null;
	
	switch(__null__ADBannerView)
	{
		case true:
			currentsizeidentifierOut.Value = __ADBannerView.currentSizeIdentifier;
			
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
