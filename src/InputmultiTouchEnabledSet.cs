/*
 * Writes its Boolean input to Input.multiTouchEnabled when the entry trigger fires. It then
 * continues the flow through the default trigger and the custom triggers enabled by
 * GetUseCustomTriggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("multiTouchEnabled", "UnityEngine/Input", ParentName = "Input Set")]
	[VisualLogicBlockDescription("Sets multiTouchEnabled (Boolean) property of Input")]
	public class InputmultiTouchEnabledSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof( System.Boolean ), Name = "multiTouchEnabled")]
		public Variable multiTouchEnabled;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Boolean throws on null or on a non-bool value, so the triggers below
			// fire only after the assignment succeeds.
			UnityEngine.Input.multiTouchEnabled = (Boolean)multiTouchEnabled.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();			
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
