/*
 * Three getter blocks read isDone, time and ip from a UnityEngine.Ping. Each casts the input with
 * as and switches on whether the cast produced an instance. On success it writes the property and
 * fires the default trigger; otherwise it writes "Ping is NULL" to errorMessage and fires Error.
 * The output Variable is written only on the success branch.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return isDone (Boolean) property of Ping
	/// </summary>
    [VisualLogicBlock("isDone", "UnityEngine/Ping", ParentName = "Ping Get")]
	[VisualLogicBlockDescription("Return isDone (Boolean) property of Ping")]
    public class PingisDoneGet : LogicBlock
    {
		public Variable PingIn;
		public Variable isdoneOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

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
			UnityEngine.Ping instance = PingIn.Value as UnityEngine.Ping;
			// The conditional maps a present Ping to case 1 and a missing or mistyped one to case
			// 0, so exactly one branch runs, as in an if/else.
			switch(instance != null ? 1 : 0)
			{
				case 1:
					// isDone is read once at the moment In fires; nothing here waits for the ping
					// to finish.
					isdoneOut.Value = instance.isDone; 
					ActivateTrigger();
					break;
					
				case 0:
					errorMessage.Value = "Ping is NULL";
					ActivateTrigger("Error");
					break;
			}
        }
    }
    
	/// <summary>
	/// Return time (Int32) property of Ping
	/// </summary>
    [VisualLogicBlock("time", "UnityEngine/Ping", ParentName = "Ping Get")]
	[VisualLogicBlockDescription("Return time (Int32) property of Ping")]
    public class PingtimeGet : LogicBlock
    {
		public Variable PingIn;
		public Variable timeOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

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
			UnityEngine.Ping instance = PingIn.Value as UnityEngine.Ping;
			switch(instance != null ? 1 : 0)
			{
				case 1:
					// time is copied at this moment; a later value needs In to fire again.
					timeOut.Value = instance.time; 
					ActivateTrigger();
					break;
					
				case 0:
					// errorMessage is written before Error fires, so the message is already set
					// when the Error branch runs.
					errorMessage.Value = "Ping is NULL";
					ActivateTrigger("Error");
					break;
			}
        }
    }
    
	/// <summary>
	/// Return ip (String) property of Ping
	/// </summary>
    [VisualLogicBlock("ip", "UnityEngine/Ping", ParentName = "Ping Get")]
	[VisualLogicBlockDescription("Return ip (String) property of Ping")]
    public class PingipGet : LogicBlock
    {
		public Variable PingIn;
        [Parameter(VariableType.Out, Name="ip", Type=typeof(string))]
		public Variable ipOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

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
			UnityEngine.Ping instance = PingIn.Value as UnityEngine.Ping;
			switch(instance != null ? 1 : 0)
			{
				case 1:
					// ip is published as the instance reports it when In fires, under the same
					// null check as the other getters.
					ipOut.Value = instance.ip; 
					ActivateTrigger();
					break;
					
				case 0:
					errorMessage.Value = "Ping is NULL";
					ActivateTrigger("Error");
					break;
			}
        }
    }

}
