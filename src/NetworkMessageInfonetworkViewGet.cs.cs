/*
 * Unboxes a NetworkMessageInfo input and outputs its networkView, then fires the main trigger
 * followed by the custom triggers. This block has no Error output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return networkView (NetworkView) property of NetworkMessageInfo")]
    [VisualLogicBlock("networkView", "UnityEngine/NetworkMessageInfo", ParentName = "NetworkMessageInfo Get")]
    public class NetworkMessageInfonetworkViewGet: LogicBlock
    {
        //Input parameters
        public Variable NetworkMessageInfoIn;

        
        //Output parameters
        [Parameter(VariableType.Output, typeof (UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// NetworkMessageInfo is a struct, so this unboxes a copy. The input must hold a boxed
			// NetworkMessageInfo, or the cast throws.
			var instance = (NetworkMessageInfo)NetworkMessageInfoIn.Value;
			networkviewOut.Value = (UnityEngine.NetworkView)instance.networkView;
			ActivateTrigger();
			// Custom triggers fire after the main one, because GetUseCustomTriggers below opts in.
			ActivateCustomTriggers();
		}
        /// <summary>
        /// Returning true switches custom triggers on for this block.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
