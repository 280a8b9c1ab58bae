/*
 * Reads isVisible from the MeshRenderer in MeshRendererIn into the bool output isvisibleOut, or
 * reports a missing renderer through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "isVisible", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return isVisible (Boolean) property of MeshRenderer" )]
	public class MeshRendererisVisibleGet : LogicBlock {

		public Variable MeshRendererIn;

		[Parameter( VariableType.Output, typeof(bool), Name = "isVisible")]
		public Variable isvisibleOut;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		// Use this for initialization
		public override void OnInitializeDefaultData() {
			// Registers the Exit and Error output triggers; In fires Error by name and otherwise
			// calls ActivateTrigger with no name.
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
			// Reached only with a non-null renderer, because the null case has already returned
			// above.
			if( objNotNull == trueBool ) {
				isvisibleOut.Value = meshRendererIn.isVisible;
				ActivateTrigger();
			}
		}
	}
}
