/*
 * Wraps the GetComponentsInChildren(Type, bool) overload of ParticleSystemRenderer, whose flag
 * decides whether components on inactive children are collected too. In checks the renderer and
 * fills result with the matching Component[] array. It then echoes both t and includeInactive to
 * their outputs and calls ActivateTrigger() with no name. A null or destroyed renderer sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystemRenderer.GetComponentsInChildren()
	///
	/// Input parameters:
	///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
	///  - t (Type)
	///  - includeInactive (Boolean)
	///
	/// Output parameters:
	///  - t (Type)
	///  - includeInactive (Boolean)
	///  - result (Component[])
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Do" ) ]
	[VisualLogicBlockDescription( 
	@"ParticleSystemRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRendererGetComponentsInChildrenDo1 : LogicBlock
	{
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer Instance" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		[Parameter( VariableType.Input, typeof( Type ) ,Name="t")]
		public Variable tIn;

		[Parameter( VariableType.Output, typeof( Type ) ,Name="t")]
		public Variable tOut;

		/// <summary>
		/// Must hold a boxed bool: the unboxing in In throws on null or on any other type, so an
		/// unset flag does not fall back to false.
		/// </summary>
		[Parameter( VariableType.Input, typeof(bool) ,Name="includeInactive")]
		public Variable includeInactiveIn;

		[Parameter( VariableType.Output, typeof(bool) ,Name="includeInactive")]
		public Variable includeInactiveOut;

		[Parameter( VariableType.Output, typeof(Component[]) , Name="result")]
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
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// Both casts are evaluated before the call, so a bad t or includeInactive throws
			// before any search happens and no trigger fires.
			result.Value = ParticleSystemRenderer.GetComponentsInChildren((Type)tIn.Value,(bool)includeInactiveIn.Value);
tOut.Value = tIn.Value; 
// Outputs are set before ActivateTrigger, so they already hold this call's inputs when the trigger
// fires.
includeInactiveOut.Value = includeInactiveIn.Value; 
			ActivateTrigger();
		}
	}

}
