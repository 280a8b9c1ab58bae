/*
 * Sets bendingStiffness on an InteractiveCloth through its Cloth base type, listed under the
 * [Inherited] Set group. After writing the float from bendingStiffnessIn, it outputs the same
 * cloth and calls the unnamed trigger. A missing or destroyed cloth sets the error text and fires
 * Error without writing anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bendingStiffness","UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescriptionAttribute("Sets bendingStiffness (Single) property of InteractiveCloth")]
	public class InteractiveClothbendingStiffnessSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable bendingStiffnessIn;
		public Variable InteractiveClothOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Both outputs are registered here so the graph can wire them. In fires Error by name and
		/// otherwise calls ActivateTrigger without a name.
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
				(pre as UnityEngine.Cloth).bendingStiffness = (float)bendingStiffnessIn.Value;
				// The cloth passed on is the same object whose stiffness was just changed.
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
