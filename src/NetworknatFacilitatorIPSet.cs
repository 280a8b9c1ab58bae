/*
 * Assigns the input to the static Network.natFacilitatorIP when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets natFacilitatorIP (String) property of Network")]
	[VisualLogicBlock ("natFacilitatorIP", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworknatFacilitatorIPSet : LogicBlock
	{
		public Variable natFacilitatorIP;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null input casts to a null string. A value of any non-string type throws
			// InvalidCastException before either trigger call.
			Network.natFacilitatorIP = (string)natFacilitatorIP.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
