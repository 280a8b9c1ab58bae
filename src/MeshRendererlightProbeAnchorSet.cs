/*
 * Assigns the Transform in lightProbeAnchorIn to the lightProbeAnchor of the MeshRenderer in
 * MeshRendererIn, then passes that same renderer on through MeshRendererOut; with no renderer it
 * fires Error instead and changes nothing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "lightProbeAnchor", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set" )]
    [VisualLogicBlockDescription( "Sets lightProbeAnchor (Transform) property of MeshRenderer" )]
	public class MeshRendererlightProbeAnchorSet : LogicBlock {

		public Variable MeshRendererIn;

        [Parameter( VariableType.Input, typeof( Transform), Name = "lightProbeAnchor")]
		public Variable lightProbeAnchorIn;
		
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
				// This reference cast lets a null input through to the property and throws for a
				// value that is not a Transform, before MeshRendererOut is written or any trigger
				// fires.
				meshRendererIn.lightProbeAnchor = (Transform)lightProbeAnchorIn.Value;
				MeshRendererOut.Value = meshRendererIn;
				ActivateTrigger();
			}
		}
	}
}
