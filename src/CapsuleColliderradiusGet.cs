/*
 * Reads the radius of the CapsuleCollider held in CapsuleColliderIn and writes it to radiusOut,
 * then fires the parameterless trigger. If there is no collider, it sets errorMessage and fires
 * Error instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "radius","UnityEngine/CapsuleCollider",ParentName = "CapsuleCollider Get" ) ]
	[ VisualLogicBlockDescription( "Return radius (Single) property of CapsuleCollider" ) ]
	public class CapsuleColliderradiusGet : LogicBlock
	{
		public Variable CapsuleColliderIn;
		public Variable radiusOut;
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
			
			// Null covers an empty input, a value of another type and, through UnityEngine.Object
			// equality, a destroyed collider.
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
				// radius is a Single, so radiusOut receives a boxed float.
				this.radiusOut.Value = dveCapsuleCollider.radius;
				this.ActivateTrigger();
			}
		}
	}
}
