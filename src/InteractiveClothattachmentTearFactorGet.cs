/*
 * Reads the attachmentTearFactor float of an InteractiveCloth into a graph variable. In checks the
 * cloth input first and takes the Error path when it is missing. Otherwise it copies the property
 * to attachmenttearfactorOut and calls the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return attachmentTearFactor (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("attachmentTearFactor","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	public class InteractiveClothattachmentTearFactorGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmenttearfactorOut;
		/// <summary>
		/// Written only when the cloth is missing. A successful read leaves any earlier text in
		/// place.
		/// </summary>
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
			// Catches an empty input, a destroyed cloth, and a value of another type, which the as
			// cast turned into null.
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				attachmenttearfactorOut.Value = pre.attachmentTearFactor;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
