/*
 * Assigns the input to the static Network.sendRate when In fires. It then calls ActivateTrigger,
 * and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets sendRate (Single) property of Network")]
	[VisualLogicBlock ("sendRate", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworksendRateSet : LogicBlock
	{
		public Variable sendRate;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// A boxed double such as 15.0 is not a boxed float, so this cast throws
			// InvalidCastException, as does a null input.
			Network.sendRate = (float)sendRate.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
