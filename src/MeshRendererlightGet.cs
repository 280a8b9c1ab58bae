/*
 * Publishes the light property of the MeshRenderer held in MeshRendererIn on lightOut, or fires
 * Error with a message when the input is missing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "light", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return light (Light) property of MeshRenderer" )]
    [Obsolete]
	public class MeshRendererlightGet : LogicBlock {

		public Variable MeshRendererIn;

		[Parameter( VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;

		/// <summary>
		/// Output carrying the reason the Error trigger fired; In writes it only on that path, so
		/// after a success it keeps any earlier message.
		/// </summary>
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
			// A value of any type other than MeshRenderer becomes null here and is reported as a
			// missing renderer.
			MeshRenderer meshRendererIn = MeshRendererIn.Value as MeshRenderer;
			var objNotNull = meshRendererIn != null;
			if( !objNotNull ) {
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				lightOut.Value = meshRendererIn.light;
				ActivateTrigger();
			}
		}
	}
}
