/*
 * Calls DestroyPing on the Ping read from PingIn, firing Error with a message when the input is
 * missing or not a Ping.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Ping.DestroyPing()
	/// 
	/// Input parameters:
	/// - Ping Instance (Ping)
	/// 
	/// </summary>
    [VisualLogicBlock("DestroyPing", "UnityEngine/Ping", ParentName = "Ping Do")]
	[VisualLogicBlockDescription(@"Ping.DestroyPing()

Input parameters:
 - Ping Instance (Ping)

")]
    public class PingDestroyPingDo : LogicBlock
    {
		public Variable PingIn;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;
		public Variable result;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // as returns null for a wrong type, so that case also takes the Error path below.
            Ping instance = PingIn.Value as Ping;
			
			if (instance == null)
			{
				errorMessage.Value = "Ping Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			instance.DestroyPing();
			// result still receives the instance after DestroyPing returns, so later blocks get
			// the same object DestroyPing was called on.
			result.Value = instance;
			
			ActivateTrigger();
			
        }
    }

}
