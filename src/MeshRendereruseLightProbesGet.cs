/*
 * Reads useLightProbes from the MeshRenderer in MeshRendererIn into the bool output
 * uselightprobesOut, or reports a missing renderer via errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "useLightProbes", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return useLightProbes (Boolean) property of MeshRenderer" )]
	public class MeshRendereruseLightProbesGet : LogicBlock {

		public Variable MeshRendererIn;

		/// <summary>
		/// Bool output that receives useLightProbes on success; the Error path does not write it.
		/// </summary>
		[Parameter( VariableType.Output, typeof(bool), Name = "useLightProbes")]
		public Variable uselightprobesOut;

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
			// An input of any other type yields null from this cast and is reported with the same
			// message as a real null.
			MeshRenderer meshRendererIn = MeshRendererIn.Value as MeshRenderer;
			var objNotNull = meshRendererIn != null;
			if( !objNotNull ) {
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				uselightprobesOut.Value = meshRendererIn.useLightProbes;
				ActivateTrigger();
			}
		}
	}
}
