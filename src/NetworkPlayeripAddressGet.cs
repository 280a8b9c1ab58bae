/*
 * Reads ipAddress from the NetworkPlayer input into ipaddressOut when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return ipAddress (String) property of NetworkPlayer")]
	[VisualLogicBlock ("ipAddress", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayeripAddressGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable ipaddressOut;
	    		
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
			ipaddressOut.Value = instance.ipAddress;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
