/*
 * Writes a Vector3 from centerIn into the center of the CapsuleCollider held in CapsuleColliderIn,
 * then hands that collider on through CapsuleColliderOut. A missing or non-collider input sets
 * errorMessage and fires Error instead, and nothing is written.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "center","UnityEngine/CapsuleCollider",ParentName = "CapsuleCollider Set" ) ]
	[ VisualLogicBlockDescription( "Sets center (Vector3) property of CapsuleCollider" ) ]
	public class CapsuleCollidercenterSet : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[ Parameter( VariableType.Input,typeof(Vector3),Name = "center" ) ] 
		public Variable centerIn;
		public Variable CapsuleColliderOut;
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
			
			// The as-cast gives null both for an empty input and for a value of another type, so
			// both cases report the same message.
			CapsuleCollider dveCapsuleCollider = CapsuleColliderIn.Value as CapsuleCollider;
			Boolean localCond0 = dveCapsuleCollider != null;
			if( localCond0 != trueFlag ) 
			{
				this.errorMessage.Value                = "CapsuleCollider is NULL";
				this.ActivateTrigger( "Error" );
				return;
			}
			if( localCond0 == trueFlag )
			{
				// The collider is a reference object, so this changes the live component itself.
				// centerIn must hold a boxed Vector3, otherwise the unboxing cast throws before
				// any trigger fires.
				dveCapsuleCollider.center = (Vector3)centerIn.Value;
				
				// The output receives the same collider instance that was just modified.
				CapsuleColliderOut.Value = dveCapsuleCollider;
				this.ActivateTrigger();
			}
		}
	}
}
