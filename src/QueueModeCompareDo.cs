/*
 * Compares two QueueMode values for equality and stores the bool in result, then branches on it.
 * Equal values fire the parameterless trigger and unequal ones fire FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/QueueMode", ParentName = "QueueMode Do")]
	[VisualLogicBlockDescription("Compares the two QueueMode enumerations")]
	public class QueueModeCompareDo : LogicBlock
	{
		public Variable lhs;

		public Variable rhs;

		[Parameter(VariableType.OUTPUT, typeof (bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Each side is unboxed straight to QueueMode, so a null input throws
			// NullReferenceException rather than comparing unequal.
			result.Value = ((QueueMode)lhs.Value == (QueueMode)rhs.Value);
			if ((bool)result.Value)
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
