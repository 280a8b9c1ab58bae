/*
 * Reads port from the NetworkPlayer input into portOut when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return port (Int32) property of NetworkPlayer")]
	[VisualLogicBlock ("port", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerportGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable portOut;
	    		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing to the NetworkPlayer struct throws if the input is null or of another type.
			// Nothing catches it, so no trigger call runs.
			NetworkPlayer instance = (NetworkPlayer)NetworkPlayerIn.Value;
			portOut.Value = instance.port;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
