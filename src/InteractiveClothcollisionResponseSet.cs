/*
 * Writes a float from collisionResponseIn into an InteractiveCloth's collisionResponse and
 * forwards the same cloth on InteractiveClothOut for chaining. The cloth is checked before
 * anything is read or written. Without a cloth, the block only sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collisionResponse","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	[VisualLogicBlockDescriptionAttribute("Sets collisionResponse (Single) property of InteractiveCloth")]
	public class InteractiveClothcollisionResponseSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable collisionResponseIn;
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
				// Expects a Single in collisionResponseIn to match the property type. This value
				// is read only once a cloth is known to exist.
				pre.collisionResponse = (float)collisionResponseIn.Value;
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
