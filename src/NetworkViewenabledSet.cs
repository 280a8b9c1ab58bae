/*
 * Sets the enabled flag of a NetworkView from enabledIn and passes the same view on through
 * NetworkViewOut; a missing or wrongly typed view yields an error message and the Error trigger
 * instead, with nothing changed.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set"), VisualLogicBlockDescription("Sets enabled (Boolean) property of NetworkView"), Obsolete]
	public class NetworkViewenabledSet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable NetworkViewOut;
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
				errorMessage.Value = "NetworkView is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (flag2 == flag)
			{
				// The unboxing cast throws if enabledIn holds no bool, including when it is null,
				// and that case is not routed to Error; the flag is written before the view is
				// sent out.
				object_NetworkView.enabled = (bool) enabledIn.Value;
				NetworkViewOut.Value = object_NetworkView;
				base.ActivateTrigger();
			}
		}
	}
}
