/*
 * Builds a changed copy of a JointDrive whose drive mode is replaced by the value from a second
 * input. It emits that copy on an output variable, then fires the default trigger and afterwards
 * the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	[VisualLogicBlockAttribute("mode", "UnityEngine/JointDrive", ParentName = "JointDrive Set")]
	[VisualLogicBlockDescription("Sets mode (JointDriveMode) property of JointDrive")]
	public class JointDrivemodeSet : LogicBlock
	{
		public Variable JointDriveIn;
		public Variable modeIn;
		public Variable JointDriveOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
            base.RegisterOutputTrigger("Exit");
  		}

		[EntryTrigger]
		public void In()
		{
			JointDrive JointDriveValue = (JointDrive)JointDriveIn.Value;
			// The unboxed JointDrive is a local copy, so JointDriveIn keeps its old mode and only
			// JointDriveOut carries the new one; modeIn must hold a boxed JointDriveMode or the
			// cast throws.
			JointDriveValue.mode = (JointDriveMode)modeIn.Value;
			JointDriveOut.Value = (JointDrive)JointDriveValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
