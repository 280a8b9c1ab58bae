/*
 * Writes the float from tearFactorIn into an InteractiveCloth's tearFactor and passes the same
 * cloth on through InteractiveClothOut. The cloth is checked before anything else. A missing cloth
 * produces only the error text and the Error trigger, with no write.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets tearFactor (Single) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("tearFactor","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	public class InteractiveClothtearFactorSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable tearFactorIn;
		public Variable InteractiveClothOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		
		/// <summary>
		/// Registers the two outputs. In fires Error by name, and its success path calls
		/// ActivateTrigger without a name.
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
				// The value is cast to float to match the Single property, and it is read only
				// after the cloth check has passed.
				pre.tearFactor = (float)tearFactorIn.Value;
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
