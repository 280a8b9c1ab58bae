/*
 * Publishes the camera property of the MeshRenderer in MeshRendererIn on cameraOut, or sets
 * errorMessage and fires Error when no renderer is present.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "camera", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return camera (Camera) property of MeshRenderer" )]
    [Obsolete]
	public class MeshRenderercameraGet : LogicBlock {

		public Variable MeshRendererIn;

		public Variable cameraOut;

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
				// The message is written before Error fires so blocks reached through that trigger
				// can read it; the success path leaves errorMessage untouched.
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				cameraOut.Value = meshRendererIn.camera;
				ActivateTrigger();
			}
		}
	}
}
