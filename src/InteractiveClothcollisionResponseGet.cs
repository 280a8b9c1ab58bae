/*
 * Reads the collisionResponse float of an InteractiveCloth into a graph variable. In validates the
 * cloth input first, sending a missing, destroyed or wrongly typed input to Error with a message.
 * Otherwise it fills collisionresponseOut and calls the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collisionResponse","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescriptionAttribute("Return collisionResponse (Single) property of InteractiveCloth")]
	public class InteractiveClothcollisionResponseGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable collisionresponseOut;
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
			// The as cast yields null for any value that is not an InteractiveCloth, so the check
			// below also covers wrong input types.
			var pre = InteractiveClothIn.Value as InteractiveCloth;
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				collisionresponseOut.Value = pre.collisionResponse;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
