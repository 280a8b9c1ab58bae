/*
 * Reads the density float of an InteractiveCloth for a visual-logic graph. When the cloth input is
 * empty or destroyed, In writes the error text and fires Error. Otherwise it copies the value into
 * densityOut and calls the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return density (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("density","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	public class InteractiveClothdensityGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable densityOut;
		/// <summary>
		/// Filled only on the Error path. A successful run does not clear it.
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
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				// The value is read at the moment In runs, so each trigger reflects the cloth's
				// current density.
				densityOut.Value = pre.density;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
