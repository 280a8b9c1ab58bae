/*
 * Reads the collider property from a NetworkView input and writes it to colliderOut, sending
 * control to Error with "NetworkView is NULL" when the input cannot be used as a NetworkView.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlock("collider", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return collider (Collider) property of NetworkView")]
	public class NetworkViewcolliderGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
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
				// Only the view is checked; a null collider value is written out as is, and the
				// parameterless trigger still fires.
				colliderOut.Value = object_NetworkView.collider;
				base.ActivateTrigger();
			}
		}
	}
}
