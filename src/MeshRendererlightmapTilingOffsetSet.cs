/*
 * Stores the Vector4 in lightmapTilingOffsetIn as the lightmapTilingOffset of the MeshRenderer in
 * MeshRendererIn, then outputs that renderer on MeshRendererOut; a missing renderer sets
 * errorMessage and fires Error without changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "lightmapTilingOffset", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set" )]
    [VisualLogicBlockDescription( "Sets lightmapTilingOffset (Vector4) property of MeshRenderer" )]
	public class MeshRendererlightmapTilingOffsetSet : LogicBlock {

		public Variable MeshRendererIn;

        [Parameter( VariableType.Input, typeof( Vector4), Name = "lightmapTilingOffset")]
		public Variable lightmapTilingOffsetIn;
		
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
				// Vector4 is a struct, so a null input cannot be cast and throws here, leaving the
				// renderer unchanged and MeshRendererOut unwritten.
				meshRendererIn.lightmapTilingOffset = (Vector4)lightmapTilingOffsetIn.Value;
				MeshRendererOut.Value = meshRendererIn;
				ActivateTrigger();
			}
		}
	}
}
