/*
 * Assigns the input to the static Network.logLevel when In fires. It then calls ActivateTrigger,
 * and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets logLevel (NetworkLogLevel) property of Network")]
	[VisualLogicBlock ("logLevel", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworklogLevelSet : LogicBlock
	{
		public Variable logLevel;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null input throws when unboxed to the enum, so neither trigger call runs.
			Network.logLevel = (NetworkLogLevel)logLevel.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
