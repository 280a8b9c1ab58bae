/*
 * Reads the attachmentResponse float of an InteractiveCloth for a visual-logic graph. In takes the
 * cloth from its input variable, copies the value to the output variable and calls the unnamed
 * trigger. When no cloth is present, it writes an error text and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return attachmentResponse (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("attachmentResponse","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	public class InteractiveClothattachmentResponseGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmentresponseOut;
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
			// Unity's Object comparison also treats a destroyed cloth as null. An input that is
			// not an InteractiveCloth has already become null through the as cast, so both cases
			// take this Error path.
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				attachmentresponseOut.Value = pre.attachmentResponse;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
