/*
 * Publishes the transform of the MeshRenderer in MeshRendererIn on transformOut, or writes a
 * message and fires Error when the renderer is missing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "transform", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return transform (Transform) property of MeshRenderer" )]
    [Obsolete]
	public class MeshRenderertransformGet : LogicBlock {

		public Variable MeshRendererIn;

		/// <summary>
		/// Transform output receiving the transform of the GameObject the renderer belongs to.
		/// </summary>
		[Parameter( VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;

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
			// Only reached with objNotNull true, because the false case has already returned.
			if( objNotNull == trueBool ) {
				transformOut.Value = meshRendererIn.transform;
				ActivateTrigger();
			}
		}
	}
}
