/*
 * Sets the tag of a ParticleSystemRenderer from tagIn, passes the renderer on through
 * ParticleSystemRendererOut and calls ActivateTrigger() with no name. A missing, destroyed or
 * non-renderer input sets errorMessage and fires Error and changes no tag.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Set Component's tag instance variable.
	[VisualLogicBlock("tag", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Set" ) ]
	[VisualLogicBlockDescription( "Sets tag (String) property of " + "ParticleSystemRenderer" )]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRenderertagSet : LogicBlock
	{				
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer" )]
		public Variable ParticleSystemRendererIn;

		/// <summary>
		/// The (string) cast in In accepts null, so an empty input goes straight to the tag setter.
		/// </summary>
		[Parameter( VariableType.Input , typeof( string ), Name = "tag" )]
		public Variable tagIn;
		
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
			// True when comp is present; the later comparison with valueToCheck then always holds.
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
					((Component)comp).tag = (string)tagIn.Value;
					// Component.tag belongs to the renderer's GameObject, so the assignment above
					// retags the whole object, not just this component.
					ParticleSystemRendererOut.Value = comp;
					ActivateTrigger();
					return;	
			}
		}
	}
		
	
}
