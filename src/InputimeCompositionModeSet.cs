/*
 * Assigns Input.imeCompositionMode from its input when the entry trigger fires. It then passes
 * control on through the default trigger and the custom triggers that GetUseCustomTriggers turns
 * on.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("imeCompositionMode", "UnityEngine/Input", ParentName = "Input Set")]
	[VisualLogicBlockDescription("Sets imeCompositionMode (IMECompositionMode) property of Input")]
	public class InputimeCompositionModeSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof( UnityEngine.IMECompositionMode ), Name = "imeCompositionMode")]
		public Variable imeCompositionMode;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null or wrongly typed input makes this unboxing cast throw, which leaves both
			// trigger calls below unreached.
			UnityEngine.Input.imeCompositionMode = (UnityEngine.IMECompositionMode)imeCompositionMode.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();			
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
