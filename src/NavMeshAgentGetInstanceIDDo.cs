/*
 * Returns GetInstanceID of the NavMeshAgent on NavMeshAgentIn as an int on result and fires the
 * unnamed trigger. A null or non-agent input instead sets errorMessage, fires Error and returns
 * early.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
	[Obsolete]
	[VisualLogicBlockDescription("NavMeshAgent.GetInstanceID()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class NavMeshAgentGetInstanceIDDo : LogicBlock
	{
		public Variable NavMeshAgentIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueOut, typeof(int), Name = "result")]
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
				// The early return keeps the success trigger from firing after Error on the same
				// call.
				return;
			}
			// The ID is read each time In runs, and nothing is cached between calls.
			this.result.Value = navMeshAgent.GetInstanceID();
			base.ActivateTrigger();
		}
	}
}
