/*
 * Reads the pressure float of an InteractiveCloth into pressureOut for a visual-logic graph. In
 * sends a missing or destroyed cloth to the Error trigger with a message. Otherwise it fills the
 * output and calls the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("pressure","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescriptionAttribute("Return pressure (Single) property of InteractiveCloth")]
	public class InteractiveClothpressureGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable pressureOut;
		/// <summary>
		/// Only the failure path writes this text, so it may still hold an earlier message after a
		/// successful run.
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
				// The output variable is set before the trigger fires, so blocks downstream read
				// the fresh value.
				pressureOut.Value = pre.pressure;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
