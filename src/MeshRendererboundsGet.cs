/*
 * Reads the bounds property of the MeshRenderer held in MeshRendererIn and publishes it on
 * boundsOut, or writes a message and fires Error when there is no usable renderer.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "bounds", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return bounds (Bounds) property of MeshRenderer" )]
	public class MeshRendererboundsGet : LogicBlock {

		public Variable MeshRendererIn;

		public Variable boundsOut;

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
			// The as-cast above yields null for any value that is not a MeshRenderer, and
			// UnityEngine.Object's != also treats a destroyed renderer as null, so these cases all
			// take the Error path.
			var objNotNull = meshRendererIn != null;
			if( !objNotNull ) {
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				boundsOut.Value = meshRendererIn.bounds;
				ActivateTrigger();
			}
		}
	}
}
