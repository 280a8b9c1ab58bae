/*
 * Tests whether every flag set in dest is also set in source, stores the Boolean in result and
 * branches on it. True fires the parameterless trigger and false fires FALSE.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "Contains Flags","UnityEngine/[Enumerations]/DepthTextureMode",ParentName = "DepthTextureMode Do" ) ]
	[ VisualLogicBlockDescription( "Checks the \"source\" for the presence of the flag \"dest\"" ) ]
	public class DepthTextureModeContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;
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
			// source Depth|DepthNormals with dest Depth gives true. source Depth with dest
			// Depth|DepthNormals gives false, because Depth & (Depth|DepthNormals) is only Depth.
			// A dest of None (zero) is true for any source.
			this.result.Value = ((DepthTextureMode)source.Value & ((DepthTextureMode)dest.Value)) == ((DepthTextureMode)dest.Value);
			// The branch reads back the stored result, so result is already set when either
			// trigger fires.
			if( (Boolean)result.Value == true ) 
			{
				this.ActivateTrigger();
				return;
			}
			
			this.ActivateTrigger( "FALSE" );
		}
	}
}
