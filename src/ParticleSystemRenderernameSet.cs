/*
 * Renames a ParticleSystemRenderer from the nameIn string, passes the renderer on through
 * ParticleSystemRendererOut and calls ActivateTrigger() with no name. A missing, destroyed or
 * non-renderer input sets errorMessage and fires Error without renaming anything.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Set Component's name instance variable.
	[VisualLogicBlock("name", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Set" ) ]
	[VisualLogicBlockDescription( "Sets name (String) property of " + "ParticleSystemRenderer" )]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRenderernameSet : LogicBlock
	{				
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Input , typeof( string ), Name = "name" )]
		public Variable nameIn;
		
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
			// True when comp is present; once the null branch is skipped, the valueToCheck
			// comparison always passes.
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
					((UnityEngine.Object)comp).name = (string)nameIn.Value;
					// The assignment above renames the renderer's GameObject, since a component
					// shares its object's name, so every component on it sees the new name.
					ParticleSystemRendererOut.Value = comp;
					ActivateTrigger();
					return;	
			}
		}
	}
		
	
}
