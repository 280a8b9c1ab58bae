/*
 * Sets the attachmentTearFactor float of an InteractiveCloth from a graph input and then hands the
 * same cloth to InteractiveClothOut. The cloth check comes first: without a cloth, only the error
 * text and the Error trigger are produced, and nothing is written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets attachmentTearFactor (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("attachmentTearFactor","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	public class InteractiveClothattachmentTearFactorSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmentTearFactorIn;
		public Variable InteractiveClothOut;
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
			bool success = true;
			var pre = InteractiveClothIn.Value as InteractiveCloth;
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				// The input is cast to float to match the property's Single type, and it is read
				// only after the cloth check has passed.
				pre.attachmentTearFactor = (float)attachmentTearFactorIn.Value;
				// Passes on the same cloth reference that was just changed, so blocks wired after
				// this one see the new tear factor.
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
