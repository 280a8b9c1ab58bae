/*
 * Applies a MaterialPropertyBlock to a LineRenderer from a logic block. In checks the instance and
 * reports a missing one through the error message and Error trigger; otherwise it applies the
 * block, echoes it, stores the instance in result and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.SetPropertyBlock()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - properties (MaterialPropertyBlock)
	///
	///Output parameters:
	/// - properties (MaterialPropertyBlock)
	///</summary>
	[VisualLogicBlock("SetPropertyBlock",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.SetPropertyBlock()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
	public class LineRendererSetPropertyBlockDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(MaterialPropertyBlock),Name="properties")]
		public Variable propertiesIn;
		[Parameter(VariableType.OUT,typeof(MaterialPropertyBlock),Name="properties")]
		public Variable propertiesOut;

		/// <summary>
		/// Receives the LineRenderer instance after the block is applied.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LineRenderer castedVariable = LineRendererIn.Value as LineRenderer;
			if(castedVariable == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity copies the block's values onto this renderer as per-renderer overrides and
			// leaves the shared material unchanged, so later edits to the same block need another
			// SetPropertyBlock call to take effect.
			castedVariable.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
			propertiesOut.Value = propertiesIn.Value;
			result.Value = castedVariable;
			ActivateTrigger();
		}
	}	
}
