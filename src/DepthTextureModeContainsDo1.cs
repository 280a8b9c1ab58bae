/*
 * Combines up to three Boolean inputs into one DepthTextureMode by OR-ing the matching flag for
 * each true input. It writes the value to result, then fires the parameterless trigger and the
 * custom triggers; GetUseCustomTriggers returns true for this block.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "Build Flags","UnityEngine/[Enumerations]/DepthTextureMode",ParentName = "DepthTextureMode Do" ) ]
	[ VisualLogicBlockDescription( "Builds value from selected flags" ) ]
	public class DepthTextureModeContainsDo1 : LogicBlock
	{
		public Variable NoneIn;
		public Variable DepthIn;
		public Variable DepthNormalsIn;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
		}

		[ EntryTrigger() ]
		public void In()
		{
			// Starts from zero, so flags that are not selected add nothing.
			DepthTextureMode dementDepthTextureMode = (DepthTextureMode)0;
			// Each flag input must hold a boxed Boolean, otherwise the unboxing cast throws.
			if( ((Boolean)NoneIn.Value) == true)
			{
				// DepthTextureMode.None is zero, so this OR leaves the value unchanged; with only
				// None selected, the result is still None.
				dementDepthTextureMode = dementDepthTextureMode | DepthTextureMode.None;
			}
			
			
			if( ((Boolean)DepthIn.Value) == true)
			{
				dementDepthTextureMode = dementDepthTextureMode | DepthTextureMode.Depth;
			}
			
			
			if( ((Boolean)DepthNormalsIn.Value) == true)
			{
				dementDepthTextureMode = dementDepthTextureMode | DepthTextureMode.DepthNormals;
			}
			
			// With DepthIn and DepthNormalsIn both true, the result is Depth|DepthNormals. With no
			// input true, the result is zero, which is None.
			result.Value = dementDepthTextureMode;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
