/*
 * Wraps ParticleSystemRenderer.GetComponentsInChildren(Type) as a visual logic block. In takes the
 * renderer and a Type and collects every matching component on the renderer's GameObject and its
 * children into the Component[] result. It echoes the Type to tOut and calls ActivateTrigger()
 * with no name. A null or destroyed renderer sets errorMessage and fires Error without touching
 * result.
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
	///
	/// Output parameters:
	///  - t (Type)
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

Output parameters:
 - t (Type)
 - result (Component[])
")]
#pragma warning disable
	[Obsolete]
#pragma warning restore
	public class ParticleSystemRendererGetComponentsInChildrenDo : LogicBlock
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
		/// Declared as Component[], so later blocks get the array typed as the base class even when
		/// tIn names a subclass.
		/// </summary>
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

			// Only active children are searched by this overload; the includeInactive variant is a
			// separate block.
			result.Value = ParticleSystemRenderer.GetComponentsInChildren((Type)tIn.Value);
tOut.Value = tIn.Value; 
			ActivateTrigger();
		}
	}

}
