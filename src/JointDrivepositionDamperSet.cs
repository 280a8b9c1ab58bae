/*
 * Produces a JointDrive with positionDamper replaced. The drive comes from JointDriveIn and the
 * new damper value from positionDamperIn. The changed copy goes to JointDriveOut before the two
 * base trigger methods are called, and "Exit" is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets positionDamper (Single) property of JointDrive")]
	[VisualLogicBlock("positionDamper", "UnityEngine/JointDrive", ParentName="JointDrive Set")]
	public class JointDrivepositionDamperSet : LogicBlock
	{
		public Variable JointDriveIn;
		public Variable positionDamperIn;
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
			// Only the local struct copy changes. Example: a drive with positionDamper 2 and
			// positionDamperIn 5 yield JointDriveOut with damper 5, with the other fields
			// unchanged.
			jointDrive.positionDamper = (float)positionDamperIn.Value;
			// Without this write-back the new damper value would be lost when the method returns.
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
