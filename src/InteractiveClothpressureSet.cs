/*
 * Sets the pressure float of an InteractiveCloth from pressureIn and outputs the same cloth so
 * further blocks can chain on it. The cloth check runs first. Without a cloth, only the error text
 * and the Error trigger are produced, and the property is left unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets pressure (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("pressure","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	public class InteractiveClothpressureSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable pressureIn;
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
				// pressureIn is cast to float to fit the Single property, and it is read only
				// after a cloth has been found.
				pre.pressure = (float)pressureIn.Value;
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				// The trigger fires after the cloth output is set, so the next block gets the
				// changed cloth.
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
