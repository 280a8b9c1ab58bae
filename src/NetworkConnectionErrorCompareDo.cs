/*
 * Compares two NetworkConnectionError values for equality and stores the Boolean in result. Equal
 * values fire the parameterless trigger and unequal values fire FALSE.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "Compare","UnityEngine/[Enumerations]/NetworkConnectionError",ParentName = "NetworkConnectionError Do" ) ]
	[ VisualLogicBlockDescription( "Compares the two NetworkConnectionError enumerations" ) ]
	public class NetworkConnectionErrorCompareDo : LogicBlock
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
			// Both inputs are unboxed to NetworkConnectionError, so an empty input or a value of
			// another type throws before result is written.
			this.result.Value = ((NetworkConnectionError)lhs.Value) == ((NetworkConnectionError)rhs.Value);
			if( (Boolean)result.Value == true ) 
			{
				this.ActivateTrigger();
				return;
			}
			
			this.ActivateTrigger( "FALSE" );
		}
	}
}
