/*
 * Reads guid from the NetworkPlayer input into guidOut when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return guid (String) property of NetworkPlayer")]
	[VisualLogicBlock ("guid", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerguidGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable guidOut;
	    		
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
			guidOut.Value = instance.guid;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
