/*
 * Reads externalPort from the NetworkPlayer input into externalportOut when In fires. It then
 * calls ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns
 * true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return externalPort (Int32) property of NetworkPlayer")]
	[VisualLogicBlock ("externalPort", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerexternalPortGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable externalportOut;
	    		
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
			externalportOut.Value = instance.externalPort;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
