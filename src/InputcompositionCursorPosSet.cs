/*
 * Sets Input.compositionCursorPos from a Vector2 input when the entry trigger fires.
 * OnInitializeDefaultData registers an Exit output trigger, and In then fires the default trigger
 * followed by the custom triggers that GetUseCustomTriggers enables.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("compositionCursorPos", "UnityEngine/Input", ParentName = "Input Set")]
	[VisualLogicBlockDescription("Sets compositionCursorPos (Vector2) property of Input")]
	public class InputcompositionCursorPosSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof( UnityEngine.Vector2 ), Name = "compositionCursorPos")]
		public Variable compositionCursorPos;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The unboxing cast throws on a null or non-Vector2 input, and with no catch here the
			// triggers below are then skipped.
			UnityEngine.Input.compositionCursorPos = (UnityEngine.Vector2)compositionCursorPos.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();			
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
