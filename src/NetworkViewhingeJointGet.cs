/*
 * Retrieves the hingeJoint property of a NetworkView and writes it to hingejointOut, or writes
 * "NetworkView is NULL" and fires Error when the input does not hold a usable NetworkView.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete, VisualLogicBlock("hingeJoint", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of NetworkView")]
	public class NetworkViewhingeJointGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
			// The as cast never throws: a wrong type yields null and is handled by the check below
			// like an empty input.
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
				hingejointOut.Value = object_NetworkView.hingeJoint;
				base.ActivateTrigger();
			}
		}
	}
}
