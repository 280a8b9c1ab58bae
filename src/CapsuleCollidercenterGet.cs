/*
 * Reads the center of a CapsuleCollider held in CapsuleColliderIn and writes it to centerOut.
 * OnInitializeDefaultData registers the Exit and Error triggers. In either reports a missing
 * collider through errorMessage and Error, or copies the Vector3 and fires the parameterless
 * trigger.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "center","UnityEngine/CapsuleCollider",ParentName = "CapsuleCollider Get" ) ]
	[ VisualLogicBlockDescription( "Return center (Vector3) property of CapsuleCollider" ) ]
	public class CapsuleCollidercenterGet : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[ Parameter( VariableType.Output,typeof(Vector3),Name = "center" ) ] 
		public Variable centerOut;
		[ Parameter( VariableType.Output,typeof(String),Name = "Error Message" ) ] 
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
			base.RegisterOutputTrigger( "Error" );
		}

		[ EntryTrigger() ]
		public void In()
		{
			Boolean trueFlag = true;
			
			// The as-cast gives null both when the input is empty and when it holds something
			// other than a CapsuleCollider. The check uses UnityEngine.Object equality, so a
			// destroyed collider also counts as null.
			CapsuleCollider dveCapsuleCollider = CapsuleColliderIn.Value as CapsuleCollider;
			Boolean localCond0 = dveCapsuleCollider != null;
			if( localCond0 != trueFlag ) 
			{
				this.errorMessage.Value                = "CapsuleCollider is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
			// Reached only when the collider exists, because the failing case has already
			// returned.
			if( localCond0 == trueFlag )
			{
				this.centerOut.Value = dveCapsuleCollider.center;
				this.ActivateTrigger();
			}
		}
	}
}
