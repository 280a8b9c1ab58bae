/*
 * Compares two NetworkStateSynchronization values for equality and stores the Boolean in result.
 * Equal values fire the parameterless trigger and unequal values fire FALSE.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "Compare","UnityEngine/[Enumerations]/NetworkStateSynchronization",ParentName = "NetworkStateSynchronization Do" ) ]
	[ VisualLogicBlockDescription( "Compares the two NetworkStateSynchronization enumerations" ) ]
	public class NetworkStateSynchronizationCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[ Parameter( VariableType.Output,typeof(Boolean),Name = "result" ) ] 
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "TRUE" );
			base.RegisterOutputTrigger( "FALSE" );
		}

		[ EntryTrigger() ]
		public void In()
		{
			// Both inputs are unboxed to NetworkStateSynchronization, so an empty input or a value
			// of another type throws before result is written or any trigger fires.
			this.result.Value = ((NetworkStateSynchronization)lhs.Value) == ((NetworkStateSynchronization)rhs.Value);
			if( (Boolean)result.Value == true ) 
			{
				this.ActivateTrigger();
				return;
			}
			
			this.ActivateTrigger( "FALSE" );
		}
	}
}
