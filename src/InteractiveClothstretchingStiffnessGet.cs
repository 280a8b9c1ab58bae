/*
 * Reads stretchingStiffness from an InteractiveCloth through its Cloth base type, which is why it
 * sits under the [Inherited] Get group. When the cloth input is missing, In writes the error text
 * and fires Error. Otherwise it fills stretchingstiffnessOut and calls the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("stretchingStiffness","UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescriptionAttribute("Return stretchingStiffness (Single) property of InteractiveCloth")]
	public class InteractiveClothstretchingStiffnessGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable stretchingstiffnessOut;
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
				// The property is read through the Cloth view of the same object that passed the
				// check above.
				stretchingstiffnessOut.Value = (pre as UnityEngine.Cloth).stretchingStiffness;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
