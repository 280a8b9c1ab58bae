/*
 * Assigns the Material array in materialsIn to the materials of the MeshRenderer in MeshRendererIn
 * and then passes that renderer on through MeshRendererOut; a missing renderer sets errorMessage
 * and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( "materials", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set" )]
    [VisualLogicBlockDescription( "Sets materials (Material[]) property of MeshRenderer" )]
	public class MeshRenderermaterialsSet : LogicBlock {

		public Variable MeshRendererIn;

        [Parameter( VariableType.Input, typeof( Material[]), Name = "materials")]
		public Variable materialsIn;
		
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
				// This reference cast passes a null input through to the materials setter and
				// throws for anything that is not a Material array, before MeshRendererOut is
				// written.
				meshRendererIn.materials = (Material[])materialsIn.Value;
				MeshRendererOut.Value = meshRendererIn;
				ActivateTrigger();
			}
		}
	}
}
