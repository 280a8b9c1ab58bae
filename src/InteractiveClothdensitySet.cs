/*
 * Sets the density float of an InteractiveCloth from densityIn and then outputs that same cloth.
 * The cloth check runs first, so a missing cloth yields only the error text and the Error trigger,
 * and densityIn is left unread.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("density","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	[VisualLogicBlockDescriptionAttribute("Sets density (Single) property of InteractiveCloth")]
	public class InteractiveClothdensitySet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable densityIn;
		public Variable InteractiveClothOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Registers the two outputs. Error is fired by name in In, while the success path calls
		/// ActivateTrigger with no name.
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
				pre.density = (float)densityIn.Value;
				// Forwards the changed cloth itself, not a copy, so later blocks read the new
				// density.
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
