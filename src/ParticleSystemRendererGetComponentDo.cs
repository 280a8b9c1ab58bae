/*
 * Wraps ParticleSystemRenderer.GetComponent(Type) as a visual logic block. In reads the renderer
 * and a Type from the input variables and stores the lookup in result. It echoes the Type to
 * typeOut and then calls ActivateTrigger() with no name. When the renderer input is missing, In
 * writes errorMessage and fires Error instead; OnInitializeDefaultData registers the Exit and
 * Error triggers ahead of that.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystemRenderer.GetComponent()
	///
	/// Input parameters:
	///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
	///  - type (Type)
	///
	/// Output parameters:
	///  - type (Type)
	///  - result (Component)
	/// </summary>
	[VisualLogicBlock("GetComponent", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Do" ) ]
	[VisualLogicBlockDescription( 
	@"ParticleSystemRenderer.GetComponent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRendererGetComponentDo : LogicBlock
	{
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer Instance" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		[Parameter( VariableType.Input, typeof( Type ) ,Name="type")]
		public Variable typeIn;

		[Parameter( VariableType.Output, typeof( Type ) ,Name="type")]
		public Variable typeOut;

		[Parameter( VariableType.Output, typeof(Component) , Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for any value that is not a ParticleSystemRenderer, and
			// Unity's == also counts a destroyed renderer as null, so both cases take the Error
			// path.
			var ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			if( ParticleSystemRenderer == null )
			{
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// A typeIn holding something other than a Type throws at this cast, after the null
			// check, so neither trigger fires; errorMessage is written only on failure, so after a
			// success it keeps any earlier text.
			result.Value = ParticleSystemRenderer.GetComponent((Type)typeIn.Value);
typeOut.Value = typeIn.Value; 
			ActivateTrigger();
		}
	}

}
