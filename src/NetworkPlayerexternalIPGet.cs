/*
 * Reads externalIP from the NetworkPlayer input into externalipOut when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return externalIP (String) property of NetworkPlayer")]
	[VisualLogicBlock ("externalIP", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerexternalIPGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable externalipOut;
	    		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing to the NetworkPlayer struct throws if the input is null or holds another
			// type. Nothing catches it, so neither trigger call runs.
			NetworkPlayer instance = (NetworkPlayer)NetworkPlayerIn.Value;
			externalipOut.Value = instance.externalIP;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
