/*
 * Reads the name of a ParticleSystemRenderer into nameOut and calls ActivateTrigger() with no
 * name; a missing, destroyed or non-renderer input instead sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Get Component's name instance variable.
	[VisualLogicBlock("name", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Get" ) ]
	[VisualLogicBlockDescription( "Return name (String) property of " + "ParticleSystemRenderer" )]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRenderernameGet : LogicBlock
	{				
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer" )]
		public Variable ParticleSystemRendererIn;
		
		[Parameter( VariableType.Output, typeof( string ), Name = "name" )]
		public Variable nameOut;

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
			// compNull holds true when a renderer is present; the branch below tests its negation,
			// and the else branch's comparison with valueToCheck is then always true.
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
					// A component's name is the name of the GameObject it sits on, so this yields
					// the object's name rather than a per-component label.
					nameOut.Value = ((Component)comp).name;
					ActivateTrigger();
					return;	
			}
		}
	}
		
	
}
