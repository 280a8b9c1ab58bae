/*
 * Assigns the input to the static Network.isMessageQueueRunning when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets isMessageQueueRunning (Boolean) property of Network")]
	[VisualLogicBlock ("isMessageQueueRunning", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworkisMessageQueueRunningSet : LogicBlock
	{
		public Variable isMessageQueueRunning;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing needs a boxed bool. A null input or a boxed int such as 1 throws here, so
			// no trigger call runs.
			Network.isMessageQueueRunning = (bool)isMessageQueueRunning.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
