/*
 * Unboxes a NetworkMessageInfo input and outputs its timestamp as a double. It then fires the main
 * trigger and the custom triggers, in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("timestamp", "UnityEngine/NetworkMessageInfo", ParentName = "NetworkMessageInfo Get")]
    [VisualLogicBlockDescription(@"Return timestamp (Double) property of NetworkMessageInfo")]
    public class NetworkMessageInfotimestampGet: LogicBlock
    {
        //Input parameters
        public Variable NetworkMessageInfoIn;

        
        //Output parameters
        [Parameter(VariableType.Output, typeof (double), Name = "timestamp")]
        public Variable timestampOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The input has to hold a boxed NetworkMessageInfo for this unboxing cast to succeed.
			var instance = (NetworkMessageInfo)NetworkMessageInfoIn.Value;
			// The value is boxed as a double, matching the double type declared for the timestamp
			// output.
			timestampOut.Value = (System.Double)instance.timestamp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
        /// <summary>
        /// Returning true makes the ActivateCustomTriggers call in In take part.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
