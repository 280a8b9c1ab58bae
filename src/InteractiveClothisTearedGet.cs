/*
 * Reads the isTeared Boolean of an InteractiveCloth into istearedOut for a graph. When the cloth
 * input is missing or destroyed, In sets the error text and fires Error. Otherwise it copies the
 * flag and calls the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return isTeared (Boolean) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("isTeared","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	public class InteractiveClothisTearedGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable istearedOut;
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
			// A value of another type becomes null through this as cast and is then reported as a
			// NULL cloth.
			var pre = InteractiveClothIn.Value as InteractiveCloth;
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				// The flag is copied as it stands when In runs, so it is not tracked between
				// triggers.
				istearedOut.Value = pre.isTeared;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
