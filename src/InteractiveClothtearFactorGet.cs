/*
 * Reads the tearFactor float of an InteractiveCloth into tearfactorOut. An empty, destroyed or
 * non-cloth input sets the error text and fires Error. A valid cloth has its current value copied
 * out before the unnamed trigger is called.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("tearFactor","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescriptionAttribute("Return tearFactor (Single) property of InteractiveCloth")]
	public class InteractiveClothtearFactorGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable tearfactorOut;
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
			// The as cast turns a value of any other type into null, so the check below reports it
			// as a NULL cloth.
			var pre = InteractiveClothIn.Value as InteractiveCloth;
			if((UnityEngine.Object)pre == (UnityEngine.Object)null){
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			success = (UnityEngine.Object)pre != (UnityEngine.Object)null;
			if(success != false){
				tearfactorOut.Value = pre.tearFactor;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
