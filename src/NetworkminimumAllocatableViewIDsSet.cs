/*
 * Assigns the input to the static Network.minimumAllocatableViewIDs when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets minimumAllocatableViewIDs (Int32) property of Network")]
	[VisualLogicBlock ("minimumAllocatableViewIDs", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworkminimumAllocatableViewIDsSet : LogicBlock
	{
		public Variable minimumAllocatableViewIDs;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing needs an exactly boxed int. A boxed long or float such as 100.0f, or a null
			// input, throws here before any trigger call.
			Network.minimumAllocatableViewIDs = (int)minimumAllocatableViewIDs.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
