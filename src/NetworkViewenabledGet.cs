/*
 * Reads the enabled flag of a NetworkView into enabledOut, or reports a missing view through
 * errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return enabled (Boolean) property of NetworkView")]
	[Obsolete]
	public class NetworkViewenabledGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.NetworkView object_NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;

			bool flag2 = object_NetworkView != null;
			if (flag2 != flag)
			{
				// The message text is fixed and is the same for an empty input and for an input of
				// another type.
				errorMessage.Value = "NetworkView is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (flag2 == flag)
			{
				// A false value here is an ordinary result, not an error; only a null view reaches
				// the Error path.
				enabledOut.Value = object_NetworkView.enabled;
				base.ActivateTrigger();
			}
		}
	}
}
