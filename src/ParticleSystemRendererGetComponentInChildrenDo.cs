/*
 * Wraps ParticleSystemRenderer.GetComponentInChildren(Type) as a visual logic block. In takes the
 * renderer and a Type and searches the renderer's GameObject and its children for a component of
 * that Type. It stores the first match in result and echoes the Type to tOut before calling
 * ActivateTrigger() with no name. A null or destroyed renderer input sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystemRenderer.GetComponentInChildren()
	///
	/// Input parameters:
	///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
	///  - t (Type)
	///
	/// Output parameters:
	///  - t (Type)
	///  - result (Component)
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Do" ) ]
	[VisualLogicBlockDescription( 
	@"ParticleSystemRenderer.GetComponentInChildren()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRendererGetComponentInChildrenDo : LogicBlock
	{
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer Instance" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		[Parameter( VariableType.Input, typeof( Type ) ,Name="t")]
		public Variable tIn;

		[Parameter( VariableType.Output, typeof( Type ) ,Name="t")]
		public Variable tOut;

		[Parameter( VariableType.Output, typeof(Component) , Name="result")]
		public Variable result;


		/// <summary>
		/// Both trigger names must be registered here, since In fires Error by name.
		/// </summary>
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
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// This overload leaves out inactive children; when nothing matches, result is null and
			// the block still ends through the nameless ActivateTrigger() call.
			result.Value = ParticleSystemRenderer.GetComponentInChildren((Type)tIn.Value);
tOut.Value = tIn.Value; 
			ActivateTrigger();
		}
	}

}
