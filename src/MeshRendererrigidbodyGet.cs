/*
 * Publishes the rigidbody property of the MeshRenderer in MeshRendererIn on rigidbodyOut, or sets
 * errorMessage and fires Error when there is no renderer.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "rigidbody", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return rigidbody (Rigidbody) property of MeshRenderer" )]
    [Obsolete]
	public class MeshRendererrigidbodyGet : LogicBlock {

		public Variable MeshRendererIn;

		/// <summary>
		/// Rigidbody-typed output; it receives the renderer's rigidbody property as read, null
		/// included.
		/// </summary>
		[Parameter( VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;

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
			// Besides a real null, UnityEngine.Object's != operator treats a destroyed renderer as
			// null, so that case also reaches the Error path.
			var objNotNull = meshRendererIn != null;
			if( !objNotNull ) {
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				rigidbodyOut.Value = meshRendererIn.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
