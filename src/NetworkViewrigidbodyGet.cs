/*
 * Returns the rigidbody property of a NetworkView on rigidbodyOut, or fires Error with a fixed
 * message when the input is empty, destroyed or not a NetworkView.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of NetworkView"), Obsolete]
	public class NetworkViewrigidbodyGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
				// The message is the same for an empty, destroyed or wrongly typed input, so
				// errorMessage cannot tell these cases apart.
				errorMessage.Value = "NetworkView is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (flag2 == flag)
			{
				// Set before the trigger is activated, so the output is already in place when it
				// is raised.
				rigidbodyOut.Value = object_NetworkView.rigidbody;
				base.ActivateTrigger();
			}
		}
	}
}
