/*
 * Reads the renderer property of an incoming NetworkView into rendererOut, or sets "NetworkView is
 * NULL" on errorMessage and fires Error when no usable view arrives.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), Obsolete, VisualLogicBlockDescription("Return renderer (Renderer) property of NetworkView")]
	public class NetworkViewrendererGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			// The as cast gives null for an empty input or one of another type, so both share the
			// Error path below.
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
				// Only the view is validated; the renderer result is written even when it is null.
				rendererOut.Value = object_NetworkView.renderer;
				base.ActivateTrigger();
			}
		}
	}
}
