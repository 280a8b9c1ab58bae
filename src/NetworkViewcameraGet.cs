/*
 * Outputs the camera property of an incoming NetworkView, or raises the Error trigger with a
 * message when the input is missing or not a NetworkView.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return camera (Camera) property of NetworkView"), Obsolete]
	public class NetworkViewcameraGet : LogicBlock
	{
		public Variable NetworkViewIn;
		public Variable cameraOut;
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
				// Runs only for a non-null view; the value is stored before the trigger is
				// activated, so it is already set when the trigger is raised.
				cameraOut.Value = object_NetworkView.camera;
				base.ActivateTrigger();
			}
		}
	}
}
