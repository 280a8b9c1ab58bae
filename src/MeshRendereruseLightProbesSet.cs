/*
 * Writes the bool in useLightProbesIn to the useLightProbes of the MeshRenderer in MeshRendererIn
 * and hands the renderer on through MeshRendererOut; with no renderer it sets errorMessage and
 * fires Error, changing nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "useLightProbes", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set" )]
    [VisualLogicBlockDescription( "Sets useLightProbes (Boolean) property of MeshRenderer" )]
	public class MeshRendereruseLightProbesSet : LogicBlock {

		public Variable MeshRendererIn;

        [Parameter( VariableType.Input, typeof( bool), Name = "useLightProbes")]
		public Variable useLightProbesIn;
		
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
				// The cast to bool needs the input to hold a bool; a null input makes it throw
				// before the property is set or MeshRendererOut is written.
				meshRendererIn.useLightProbes = (bool)useLightProbesIn.Value;
				MeshRendererOut.Value = meshRendererIn;
				ActivateTrigger();
			}
		}
	}
}
