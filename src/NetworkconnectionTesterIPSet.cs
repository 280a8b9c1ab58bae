/*
 * Assigns the input to the static Network.connectionTesterIP when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets connectionTesterIP (String) property of Network")]
	[VisualLogicBlock ("connectionTesterIP", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworkconnectionTesterIPSet : LogicBlock
	{
		public Variable connectionTesterIP;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null input casts to a null string. A value of any non-string type throws
			// InvalidCastException before either trigger call.
			Network.connectionTesterIP = (string)connectionTesterIP.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
