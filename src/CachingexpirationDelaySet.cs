/*
 * Stores the input in UnityEngine.Caching.expirationDelay when In is entered. It then fires Exit
 * and the custom triggers in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("expirationDelay", @"UnityEngine/Caching", ParentName="Caching Set")]
	[VisualLogicBlockDescription(
		@"Sets expirationDelay (Int32) property of Caching")]
	public class CachingexpirationDelaySet : LogicBlock
	{
		public Variable /*Int32*/ expirationDelay;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			{
				// The input must be a boxed int, because a boxed long or float would make this
				// unboxing cast throw InvalidCastException.
				global::UnityEngine.Caching.expirationDelay = (int)expirationDelay.Value; 
				ActivateTrigger();
				ActivateCustomTriggers();
			}
		}

		/// <summary>
		/// Always true, so the custom triggers fired in In are active for this block.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			bool result = true;
			return result;
		}
	}
}
