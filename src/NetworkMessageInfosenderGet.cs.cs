/*
 * Unboxes a NetworkMessageInfo input and outputs its sender as a NetworkPlayer, then fires the
 * main trigger and the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return sender (NetworkPlayer) property of NetworkMessageInfo")]
    [VisualLogicBlock("sender", "UnityEngine/NetworkMessageInfo", ParentName = "NetworkMessageInfo Get")]
    public class NetworkMessageInfosenderGet: LogicBlock
    {
        //Input parameters
        public Variable NetworkMessageInfoIn;

        
        //Output parameters
        public Variable senderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The direct cast expects a boxed NetworkMessageInfo. A null or other value throws,
			// because there is no Error branch.
			var instance = (NetworkMessageInfo)NetworkMessageInfoIn.Value;
			senderOut.Value = (UnityEngine.NetworkPlayer)instance.sender;
			ActivateTrigger();
			// This call runs after ActivateTrigger, following the opt-in from
			// GetUseCustomTriggers.
			ActivateCustomTriggers();
		}
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
