/*
 * Reads the hideFlags of a ParticleSystemRenderer into hideflagsOut and calls ActivateTrigger()
 * with no name, or sets errorMessage and fires Error when the input is not a live renderer.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Get Component's hideFlags instance variable.
	[VisualLogicBlock("hideFlags", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Get" ) ]
	[VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of " + "ParticleSystemRenderer" )]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRendererhideFlagsGet : LogicBlock
	{				
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer" )]
		public Variable ParticleSystemRendererIn;
		
		[Parameter( VariableType.Output, typeof( HideFlags ), Name = "hideFlags" )]
		public Variable hideflagsOut;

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
			// compNull is true when comp is present, the opposite of what its name suggests;
			// Unity's != also reports a destroyed renderer as null.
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
					// Reached only when compNull equals valueToCheck, which is always true on this
					// branch, so this is the whole success path.
					hideflagsOut.Value = ((UnityEngine.Object)comp).hideFlags;
					ActivateTrigger();
					return;	
			}
		}
	}
		
	
}
