/*
 * Reads the drive mode out of a JointDrive held in an input variable, publishes it on an output
 * variable, then fires the default trigger and afterwards the custom triggers.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	[VisualLogicBlockAttribute("mode", "UnityEngine/JointDrive", ParentName = "JointDrive Get")]
	[VisualLogicBlockDescription("Return mode (JointDriveMode) property of JointDrive")]
	public class JointDrivemodeGet : LogicBlock
	{
		public Variable JointDriveIn;
		public Variable modeOut;

		public override void OnInitializeDefaultData()
		{
            base.RegisterOutputTrigger("Exit");
  		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing copies the struct, and it requires JointDriveIn to hold a boxed JointDrive;
			// null or any other type throws here.
			JointDrive JointDriveValue = (JointDrive)JointDriveIn.Value;
			modeOut.Value = (JointDriveMode)(JointDriveValue.mode);
			ActivateTrigger();
			ActivateCustomTriggers();
		}
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
