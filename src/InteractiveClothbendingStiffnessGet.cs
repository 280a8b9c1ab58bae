/*
 * Reads bendingStiffness from an InteractiveCloth through its Cloth base type, which is why the
 * block sits under the [Inherited] Get group. In checks the cloth input first and takes the Error
 * path when it is missing. Otherwise it writes the value to bendingstiffnessOut and calls the
 * unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return bendingStiffness (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("bendingStiffness","UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	public class InteractiveClothbendingStiffnessGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable bendingstiffnessOut;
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
				// The property is reached through the Cloth view of the same object, so the value
				// comes from the cloth given on InteractiveClothIn.
				bendingstiffnessOut.Value = (pre as UnityEngine.Cloth).bendingStiffness;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
