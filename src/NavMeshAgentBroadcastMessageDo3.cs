/*
 * Calls BroadcastMessage on the NavMeshAgent from NavMeshAgentIn, using the method name and
 * SendMessageOptions given on the inputs. After the call it echoes both inputs to their outputs,
 * puts the agent on result and fires the unnamed trigger. A null or non-agent input sets
 * errorMessage, fires Error and returns before any call is made.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("NavMeshAgent.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
	public class NavMeshAgentBroadcastMessageDo3 : LogicBlock
	{
		public Variable NavMeshAgentIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueIn, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.ValueIn, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.ValueOut, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			NavMeshAgent navMeshAgent = this.NavMeshAgentIn.Value as NavMeshAgent;
			if (null == navMeshAgent)
			{
				this.errorMessage.Value = "NavMeshAgent Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Unboxing optionsIn throws on null before any output is set, while a null
			// methodNameIn passes the string cast unchanged.
			navMeshAgent.BroadcastMessage((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			// result has no Parameter attribute and receives the agent itself, not a return value.
			this.result.Value = navMeshAgent;
			base.ActivateTrigger();
		}
	}
}
