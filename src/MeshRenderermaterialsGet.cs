/*
 * Reads the materials property of the MeshRenderer in MeshRendererIn and publishes it on
 * materialsOut, or sets errorMessage and fires Error when the renderer is missing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "materials", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return materials (Material[]) property of MeshRenderer" )]
	public class MeshRenderermaterialsGet : LogicBlock {

		public Variable MeshRendererIn;

		/// <summary>
		/// Output typed as a Material array, holding whatever the renderer's materials getter
		/// returns.
		/// </summary>
		[Parameter( VariableType.Output, typeof(Material[]), Name = "materials")]
		public Variable materialsOut;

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
				// Setting the message before firing Error lets blocks on the Error path read it.
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				materialsOut.Value = meshRendererIn.materials;
				ActivateTrigger();
			}
		}
	}
}
