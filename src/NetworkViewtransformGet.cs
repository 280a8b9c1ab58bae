/*
 * Outputs the transform property of an incoming NetworkView on transformOut, or writes
 * "NetworkView is NULL" to errorMessage and fires Error when the input is unusable.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return transform (Transform) property of NetworkView"), Obsolete]
	public class NetworkViewtransformGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;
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
			// flag is only the true constant that the null check result is compared against.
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
				// Only the view is validated; the transform is stored first and the parameterless
				// trigger is activated afterward.
				transformOut.Value = object_NetworkView.transform;
				base.ActivateTrigger();
			}
		}
	}
}
