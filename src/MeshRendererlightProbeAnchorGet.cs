/*
 * Reads lightProbeAnchor from the MeshRenderer in MeshRendererIn and publishes it on
 * lightprobeanchorOut, or sets errorMessage and fires Error when no renderer is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "lightProbeAnchor", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return lightProbeAnchor (Transform) property of MeshRenderer" )]
	public class MeshRendererlightProbeAnchorGet : LogicBlock {

		public Variable MeshRendererIn;

		/// <summary>
		/// Transform-typed output; a null anchor read from a valid renderer is passed on as it is,
		/// not reported as an error.
		/// </summary>
		[Parameter( VariableType.Output, typeof(Transform), Name = "lightProbeAnchor")]
		public Variable lightprobeanchorOut;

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
			// Only the renderer itself is null-checked; the output values are not inspected.
			if( !objNotNull ) {
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				lightprobeanchorOut.Value = meshRendererIn.lightProbeAnchor;
				ActivateTrigger();
			}
		}
	}
}
