/*
 * Returns a JointDrive with maximumForce replaced. It takes the drive from JointDriveIn and the
 * new force from maximumForceIn, writes the changed copy to JointDriveOut, and then calls the two
 * base trigger methods. "Exit" is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maximumForce", "UnityEngine/JointDrive", ParentName="JointDrive Set")]
	[VisualLogicBlockDescription("Sets maximumForce (Single) property of JointDrive")]
	public class JointDrivemaximumForceSet : LogicBlock
	{
		public Variable JointDriveIn;
		public Variable maximumForceIn;
		public Variable JointDriveOut;
		[Parameter(VariableType.Local, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			JointDrive jointDrive = (JointDrive)JointDriveIn.Value;
			// JointDrive is a struct, so this changes only the local copy. Example: an input drive
			// with maximumForce 10 and maximumForceIn 50 give JointDriveOut a maximumForce of 50,
			// while the copy read from JointDriveIn keeps 10.
			jointDrive.maximumForce = (float)maximumForceIn.Value;
			// Writing the copy back is the only way the change leaves this block.
			JointDriveOut.Value = jointDrive;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
