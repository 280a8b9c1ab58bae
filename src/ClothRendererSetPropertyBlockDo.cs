/*
 * Applies a MaterialPropertyBlock to a ClothRenderer. In casts the incoming instance, passes
 * propertiesIn to SetPropertyBlock, copies the same block to propertiesOut and puts the renderer
 * itself in result. A null or non-ClothRenderer input sets errorMessage and fires Error, skipping
 * all outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetPropertyBlock", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription(
@"ClothRenderer.SetPropertyBlock()

Input parameters:
 - ClothRenderer Instance (ClothRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
	public class ClothRendererSetPropertyBlockDo : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Incoming, typeof(MaterialPropertyBlock),Name="properties")]
		public Variable propertiesIn;
		[Parameter(VariableType.Outgoing, typeof(MaterialPropertyBlock),Name="properties")]
		public Variable propertiesOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for any other type, and Unity's overloaded equality also
			// treats a destroyed object as null, so both cases take the Error path.
			var instance = ClothRendererIn.Value as ClothRenderer;
			if(instance == null)
			{
				errorMessage.Value = "ClothRenderer Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			instance.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);	
			propertiesOut.Value = propertiesIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
