/*
 * Tests two RenderTextureFormat inputs for equality when In fires and stores the bool in result.
 * When they are equal it takes the parameterless ActivateTrigger call; otherwise it fires FALSE by
 * name. No custom triggers are used.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Compares the two RenderTextureFormat enumerations")]
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/RenderTextureFormat", ParentName = "RenderTextureFormat Do")]
	public class RenderTextureFormatCompareDo : LogicBlock
	{
		public Variable	lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Both inputs are unboxed to the enum, so a null input throws before result is
			// written. For example, ARGB32 against ARGB32 gives true.
			result.Value = (RenderTextureFormat)lhs.Value == (RenderTextureFormat)rhs.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger ();
			}
			else
			{
				ActivateTrigger ("FALSE");
			}
		}
	}
}
