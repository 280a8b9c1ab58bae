/*
 * Reads lightmapTilingOffset from the MeshRenderer in MeshRendererIn and publishes it on the
 * Vector4 output, or fires Error with a message when no renderer is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "lightmapTilingOffset", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return lightmapTilingOffset (Vector4) property of MeshRenderer" )]
	public class MeshRendererlightmapTilingOffsetGet : LogicBlock {

		public Variable MeshRendererIn;

		/// <summary>
		/// Vector4 output that receives the renderer's lightmapTilingOffset as read, with no change
		/// to its components.
		/// </summary>
		[Parameter( VariableType.Output, typeof(Vector4), Name = "lightmapTilingOffset")]
		public Variable lightmaptilingoffsetOut;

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
			// Reached only with a non-null renderer, since the null case returned above.
			if( objNotNull == trueBool ) {
				lightmaptilingoffsetOut.Value = meshRendererIn.lightmapTilingOffset;
				ActivateTrigger();
			}
		}
	}
}
