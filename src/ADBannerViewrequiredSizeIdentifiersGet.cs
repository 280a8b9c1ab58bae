/*
 * Reads the requiredSizeIdentifiers array of a banner view from the input variable and hands it to
 * the output variable. A null input sets the error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return requiredSizeIdentifiers (ADSizeIdentifier[]) property of ADBannerView")]
	[VisualLogicBlock("requiredSizeIdentifiers", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]	
	public class ADBannerViewrequiredSizeIdentifiersGet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable requiredsizeidentifiersOut;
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
			// The array reference returned by the property goes to the output as it is; this block
			// makes no copy of its own.
			requiredsizeidentifiersOut.Value = __ADBannerView.requiredSizeIdentifiers;
			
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
