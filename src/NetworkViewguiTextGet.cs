/*
 * Returns the guiText property of a NetworkView on guitextOut, with the same null check as the
 * other NetworkView getter blocks leading to errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlock("guiText", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return guiText (GUIText) property of NetworkView")]
	public class NetworkViewguiTextGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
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
			// A null Value and a value of another type both cast to null, so they share one error
			// message.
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
				// The property result itself is not checked, so a null guiText is passed on
				// without error.
				guitextOut.Value = object_NetworkView.guiText;
				base.ActivateTrigger();
			}
		}
	}
}
