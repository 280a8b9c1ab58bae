/*
 * Writes a float into the attachmentResponse of an InteractiveCloth from a visual-logic graph. It
 * then passes the same cloth on through InteractiveClothOut so later blocks can keep working on
 * it. A missing cloth instead sets the error text and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets attachmentResponse (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("attachmentResponse","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	public class InteractiveClothattachmentResponseSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmentResponseIn;
		public Variable InteractiveClothOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Registers the two outputs. In fires Error by name and otherwise calls ActivateTrigger
		/// with no name.
		/// </summary>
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
				// The value input is read only after the cloth check, so a missing cloth reports
				// Error without touching attachmentResponseIn.
				pre.attachmentResponse = (float)attachmentResponseIn.Value;
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
