/*
 * Writes the boolean input to UnityEngine.Caching.enabled when In is entered. It then leaves
 * through Exit, followed by any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", @"UnityEngine/Caching", ParentName="Caching Set")]
	[VisualLogicBlockDescription(
		@"Sets enabled (Boolean) property of Caching")]
	public class CachingenabledSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabled;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			{
				// enabled must hold a boxed bool. A null or other type throws before either
				// trigger fires.
				global::UnityEngine.Caching.enabled = (bool)enabled.Value; 
				ActivateTrigger();
				ActivateCustomTriggers();
			}
		}

		/// <summary>
		/// A constant true enables the ActivateCustomTriggers call in In for every instance.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			bool result = true;
			return result;
		}
	}
}
