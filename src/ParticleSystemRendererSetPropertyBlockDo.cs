/*
 * Wraps ParticleSystemRenderer.SetPropertyBlock(MaterialPropertyBlock) as a visual logic block. In
 * applies the given property block to the renderer, echoes the block to propertiesOut and puts the
 * renderer itself in result. It then calls ActivateTrigger() with no name. A null or destroyed
 * renderer sets errorMessage and fires Error, and no block is applied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystemRenderer.SetPropertyBlock()
	/// 
	/// Input parameters:
	///  - ParticleSystemRenderer Instance (ParticleSystemRenderer)
	///  - properties (MaterialPropertyBlock)
	///
	/// Output parameters:
	///  - properties (MaterialPropertyBlock)
	/// </summary>
	[VisualLogicBlock("SetPropertyBlock", 
		"UnityEngine/ParticleSystemRenderer", 
		ParentName = "[Inherited] " + "ParticleSystemRenderer" + " Do" ) ]
	[VisualLogicBlockDescription( 
	@"ParticleSystemRenderer.SetPropertyBlock()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
	public class ParticleSystemRendererSetPropertyBlockDo : LogicBlock
	{
		[Parameter( VariableType.Input,  typeof( ParticleSystemRenderer ), Name = "ParticleSystemRenderer Instance" )]
		public Variable ParticleSystemRendererIn;

		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// Read through a reference cast, so an empty input passes null to SetPropertyBlock rather
		/// than failing at the cast; a value of another type throws at the cast in In.
		/// </summary>
		[Parameter( VariableType.Input, typeof(MaterialPropertyBlock) ,Name="properties")]
		public Variable propertiesIn;

		[Parameter( VariableType.Output, typeof(MaterialPropertyBlock) ,Name="properties")]
		public Variable propertiesOut;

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

			ParticleSystemRenderer.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
propertiesOut.Value = propertiesIn.Value; 
// result carries the same renderer onward, so further blocks can act on it without another input
// wire.
result.Value = ParticleSystemRenderer;
			ActivateTrigger();
		}
	}

}
