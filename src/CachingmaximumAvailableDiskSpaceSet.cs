/*
 * Assigns the input to UnityEngine.Caching.maximumAvailableDiskSpace when In runs. It then fires
 * Exit, followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maximumAvailableDiskSpace", @"UnityEngine/Caching", ParentName="Caching Set")]
	[VisualLogicBlockDescription(
		@"Sets maximumAvailableDiskSpace (Int64) property of Caching")]
	public class CachingmaximumAvailableDiskSpaceSet : LogicBlock
	{
		public Variable /*Int64*/ maximumAvailableDiskSpace;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			{
				// The variable must carry a boxed long. An int literal, for example, would be
				// boxed as int and would fail this cast.
				global::UnityEngine.Caching.maximumAvailableDiskSpace = (long)maximumAvailableDiskSpace.Value; 
				ActivateTrigger();
				ActivateCustomTriggers();
			}
		}

		/// <summary>
		/// Returning true for every instance makes In's ActivateCustomTriggers call take effect.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			bool result = true;
			return result;
		}
	}
}
