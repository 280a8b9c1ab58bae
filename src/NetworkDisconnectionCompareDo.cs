/*
 * Tests two NetworkDisconnection values for equality, stores the outcome in result and picks the
 * outgoing trigger from it.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Compares the two NetworkDisconnection enumerations" )]
	[VisualLogicBlock( "Compare", "UnityEngine/[Enumerations]/NetworkDisconnection", ParentName="NetworkDisconnection Do" )]
	public class NetworkDisconnectionCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter( VariableType.Out, typeof( System.Boolean ), Name="result" )]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum, so a null or differently typed value throws
			// before result is set.
			result.Value = ( NetworkDisconnection ) lhs.Value == ( NetworkDisconnection ) rhs.Value;
			
			// result is written before either trigger fires, so blocks on both branches can read
			// it; a false result fires "FALSE" by name.
			if ( ( bool )result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
