/*
 * Writes a HideFlags value onto a ParticleSystemRenderer, passes the renderer on through
 * ParticleSystemRendererOut and calls ActivateTrigger() with no name. When the input is missing,
 * destroyed or not a renderer, errorMessage is set, Error fires and nothing is changed.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Set Component's hideFlags instance variable.
	[VisualLogicBlock("hideFlags", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Set" ) ]
	[VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of " + "ParticleSystemRenderer" )]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRendererhideFlagsSet : LogicBlock
	{				
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Input , typeof( HideFlags ), Name = "hideFlags" )]
		public Variable hideFlagsIn;
		
		[Parameter( VariableType.Output, typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer" )]
		public Variable ParticleSystemRendererOut;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;		
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var valueToCheck = true;
			
			var comp = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
			// True means comp exists, so once the null branch is skipped the comparison with
			// valueToCheck (always true) always passes.
			var compNull = comp != null;
			
			if( !compNull )
			{
					errorMessage.Value = "ParticleSystemRenderer is NULL";
					ActivateTrigger( "Error" );
					return;							
			}
			else
			if( compNull  == valueToCheck )
			{
					((UnityEngine.Object)comp).hideFlags = (HideFlags)hideFlagsIn.Value;
					// The (HideFlags) unboxing just above throws on an empty or wrongly typed
					// input before this output is set, so no trigger fires in that case.
					ParticleSystemRendererOut.Value = comp;
					ActivateTrigger();
					return;	
			}
		}
	}
		
	
}
