/*
 * Writes the int in lightmapIndexIn to the lightmapIndex of the MeshRenderer in MeshRendererIn and
 * then hands that renderer on through MeshRendererOut; a missing renderer instead sets
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock( "lightmapIndex", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set" )]
    [VisualLogicBlockDescription( "Sets lightmapIndex (Int32) property of MeshRenderer" )]
	public class MeshRendererlightmapIndexSet : LogicBlock {

		public Variable MeshRendererIn;

        [Parameter( VariableType.Input, typeof( int), Name = "lightmapIndex")]
		public Variable lightmapIndexIn;
		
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
				// The cast to int needs the input to hold an int; a null input makes it throw, and
				// the exception leaves In before MeshRendererOut is written or any trigger fires.
				meshRendererIn.lightmapIndex = (int)lightmapIndexIn.Value;
				MeshRendererOut.Value = meshRendererIn;
				ActivateTrigger();
			}
		}
	}
}
