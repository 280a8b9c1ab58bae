/*
 * Assigns the input to the static Network.natFacilitatorPort when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets natFacilitatorPort (Int32) property of Network")]
	[VisualLogicBlock ("natFacilitatorPort", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworknatFacilitatorPortSet : LogicBlock
	{
		public Variable natFacilitatorPort;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing needs an exactly boxed int. A boxed long or a null input throws here, so no
			// trigger call runs.
			Network.natFacilitatorPort = (int)natFacilitatorPort.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
