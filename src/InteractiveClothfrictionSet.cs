/*
 * Sets the friction float of an InteractiveCloth from frictionIn and forwards the same cloth
 * through InteractiveClothOut. The cloth is validated first. On failure the block only writes
 * errorMessage and fires Error, and it reads no input value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets friction (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("friction","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	public class InteractiveClothfrictionSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable frictionIn;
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
				// frictionIn is cast to float to match the property's Single type, and only after
				// a cloth has been confirmed.
				pre.friction = (float)frictionIn.Value;
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				// The forwarded cloth and the changed cloth are the same object, and the trigger
				// fires only after both the write and the output are done.
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
