/*
 * Assigns the input to the static Network.connectionTesterPort when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets connectionTesterPort (Int32) property of Network")]
	[VisualLogicBlock ("connectionTesterPort", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworkconnectionTesterPortSet : LogicBlock
	{
		public Variable connectionTesterPort;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing needs an exactly boxed int. A boxed long 50005 or a null input throws here,
			// so no trigger call runs.
			Network.connectionTesterPort = (int)connectionTesterPort.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
