/*
 * Reads the friction float of an InteractiveCloth into frictionOut. A missing, destroyed or
 * non-cloth input instead sets the error text and fires Error. The success path calls the unnamed
 * trigger after the output variable has been filled.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return friction (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("friction","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	public class InteractiveClothfrictionGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable frictionOut;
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
			// Unity's Object equality treats a destroyed cloth as null, so this catches destroyed
			// cloths too.
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				// The output is filled before the trigger fires, so blocks reached from the
				// trigger already see the value.
				frictionOut.Value = pre.friction;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
