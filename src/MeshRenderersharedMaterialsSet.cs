/*
 * Assigns the Material array in sharedMaterialsIn to the sharedMaterials of the MeshRenderer in
 * MeshRendererIn and then passes the renderer on through MeshRendererOut; a missing renderer sets
 * errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "sharedMaterials", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set" )]
    [VisualLogicBlockDescription( "Sets sharedMaterials (Material[]) property of MeshRenderer" )]
	public class MeshRenderersharedMaterialsSet : LogicBlock {

		public Variable MeshRendererIn;

        [Parameter( VariableType.Input, typeof( Material[]), Name = "sharedMaterials")]
		public Variable sharedMaterialsIn;
		
		public Variable MeshRendererOut;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		// Use this for initialization
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In() {
			var trueBool = true;
			MeshRenderer meshRendererIn = MeshRendererIn.Value as MeshRenderer;
			var objNotNull = meshRendererIn != null;
			if( !objNotNull ) {
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				// A null input passes this reference cast unchanged, while a value that is not a
				// Material array throws before the renderer is output.
				meshRendererIn.sharedMaterials = (Material[])sharedMaterialsIn.Value;
				// Handing the same renderer to MeshRendererOut lets a following block work on the
				// object after the change.
				MeshRendererOut.Value = meshRendererIn;
				ActivateTrigger();
			}
		}
	}
}
