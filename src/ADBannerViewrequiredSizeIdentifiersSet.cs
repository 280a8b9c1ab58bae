/*
 * Replaces the requiredSizeIdentifiers array on a banner view with the array held in the input
 * variable, then outputs the same banner view and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets requiredSizeIdentifiers (ADSizeIdentifier[]) property of ADBannerView")]
	[VisualLogicBlock("requiredSizeIdentifiers", "UnityEngine/ADBannerView", ParentName = "ADBannerView Set")]	
	public class ADBannerViewrequiredSizeIdentifiersSet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable requiredSizeIdentifiersIn;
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
			// The input is cast straight to an ADSizeIdentifier array and, unlike the banner view,
			// gets no null check here, so a null reference passes through to the property setter.
			__ADBannerView.requiredSizeIdentifiers = (UnityEngine.ADSizeIdentifier[])requiredSizeIdentifiersIn.Value;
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
