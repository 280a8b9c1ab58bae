/*
 * Reads the autoSize flag of a banner view held in the input variable and copies it to the output
 * before firing the parameterless trigger. If the input is missing, it sets the error text and
 * fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return autoSize (Boolean) property of ADBannerView")]
	[VisualLogicBlock("autoSize", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]	
	public class ADBannerViewautoSizeGet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable autosizeOut;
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
	// The cast to object makes this a plain reference test, so any overloaded == on the type is
	// bypassed.
	bool __null__ADBannerView = (object)__ADBannerView != null;
	
	switch(__null__ADBannerView)
	{
		case true:
			autosizeOut.Value = __ADBannerView.autoSize;
			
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
