/*
 * Reads lightmapIndex from the MeshRenderer in MeshRendererIn into the int output
 * lightmapindexOut, or reports a missing renderer through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "lightmapIndex", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get" )]
    [VisualLogicBlockDescription( "Return lightmapIndex (Int32) property of MeshRenderer" )]
	public class MeshRendererlightmapIndexGet : LogicBlock {

		public Variable MeshRendererIn;

		/// <summary>
		/// Int output; the index is copied as read, with no range check.
		/// </summary>
		[Parameter( VariableType.Output, typeof(int), Name = "lightmapIndex")]
		public Variable lightmapindexOut;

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
			// Error path: the message is set first, then Error fires and In returns without
			// writing lightmapindexOut, so that output keeps its earlier value.
			if( !objNotNull ) {
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( objNotNull == trueBool ) {
				lightmapindexOut.Value = meshRendererIn.lightmapIndex;
				ActivateTrigger();
			}
		}
	}
}
