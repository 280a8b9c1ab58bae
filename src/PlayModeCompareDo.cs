/*
 * Tests two PlayMode values for equality and records the outcome in result before branching on it,
 * with FALSE taken when they differ.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/PlayMode", ParentName = "PlayMode Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two PlayMode enumerations")]
	public class PlayModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, StopSameLayer against StopSameLayer gives true, while StopSameLayer
			// against StopAll gives false and leads to the FALSE trigger.
			result.Value = ((UnityEngine.PlayMode)lhs.Value == (UnityEngine.PlayMode)rhs.Value);
			
			if ((Boolean)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
