/*
 * Assigns a Mesh from meshIn to an InteractiveCloth's mesh property and then forwards the same
 * cloth on InteractiveClothOut. Only the cloth is validated. A missing cloth sets errorMessage and
 * fires Error before the mesh input is read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets mesh (Mesh) property of InteractiveCloth")]
	[VisualLogicBlockAttribute("mesh","UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	public class InteractiveClothmeshSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		/// <summary>
		/// Declares the input as Mesh-typed with the display name mesh, which a Variable field
		/// alone does not state.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "mesh")]
		public Variable meshIn;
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
				// An empty mesh input is not rejected. The reference cast passes null through to
				// the property, while a value of another type makes the cast throw.
				pre.mesh = (UnityEngine.Mesh)meshIn.Value;
				InteractiveClothOut.Value = (InteractiveCloth)pre;
				ActivateTrigger();
			}else{
				return;
			}
		}
	}

}
