/*
 * Wraps ParticleSystemRenderer.Render(int) as a visual logic block. In passes the integer material
 * input to Render on the given renderer, echoes the integer to materialOut and hands the same
 * renderer out through result. It then calls ActivateTrigger() with no name. A null or destroyed
 * renderer sets errorMessage and fires Error without calling Render.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystemRenderer.Render()
	/// 
	/// Input parameters:
	///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
	///  - material (Int32)
	///
	/// Output parameters:
	///  - material (Int32)
	/// </summary>
	[VisualLogicBlock("Render", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Do" ) ]
	[VisualLogicBlockDescription( 
	@"ParticleSystemRenderer.Render()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
	public class ParticleSystemRendererRenderDo : LogicBlock
	{
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer Instance" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		[Parameter( VariableType.Input, typeof(int) ,Name="material")]
		public Variable materialIn;

		[Parameter( VariableType.Output, typeof(int) ,Name="material")]
		public Variable materialOut;

		/// <summary>
		/// Not a lookup result: In stores the input renderer here so it can be wired onward into
		/// another block.
		/// </summary>
		[Parameter( VariableType.Output, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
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

			// The (int) unboxing throws when materialIn is empty or holds a non-int; this happens
			// after the null check, so neither trigger fires.
			ParticleSystemRenderer.Render((int)materialIn.Value);
materialOut.Value = materialIn.Value; 
result.Value = ParticleSystemRenderer;
			ActivateTrigger();
		}
	}

}
