/*
 * Wraps the string overload of ParticleSystemRenderer.GetComponent, which looks a component up by
 * its type name. In checks the renderer input, puts the named component in result, echoes the name
 * to typeOut and calls ActivateTrigger() with no name. A missing or destroyed renderer sets
 * errorMessage and fires Error.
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
	///  - type (String)
	///
	/// Output parameters:
	///  - type (String)
	///  - result (Component)
	/// </summary>
	[VisualLogicBlock("GetComponent", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Do" ) ]
	[VisualLogicBlockDescription( 
	@"ParticleSystemRenderer.GetComponent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRendererGetComponentDo1 : LogicBlock
	{
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer Instance" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// Unlike the Type-based block, this input carries the type as a name string; a value of
		/// any other kind throws at the cast in In.
		/// </summary>
		[Parameter( VariableType.Input, typeof( string ) ,Name="type")]
		public Variable typeIn;

		[Parameter( VariableType.Output, typeof( string ) ,Name="type")]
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
			var ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			if( ParticleSystemRenderer == null )
			{
				// errorMessage is written only here, so after a later success it still holds this
				// text.
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// result becomes null when no component matches the name, and typeOut is still set.
			result.Value = ParticleSystemRenderer.GetComponent((string)typeIn.Value);
typeOut.Value = typeIn.Value; 
			ActivateTrigger();
		}
	}

}
