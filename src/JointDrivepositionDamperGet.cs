/*
 * Reads positionDamper from the JointDrive in JointDriveIn and writes it to positiondamperOut when
 * In is entered. It then calls the two base trigger methods. OnInitializeDefaultData registers the
 * "Exit" output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return positionDamper (Single) property of JointDrive")]
	[VisualLogicBlock("positionDamper", "UnityEngine/JointDrive", ParentName="JointDrive Get")]
	public class JointDrivepositionDamperGet : LogicBlock
	{
		public Variable JointDriveIn;
		public Variable positiondamperOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Because JointDrive is a struct, this is a local copy. The cast fails unless
			// JointDriveIn holds a JointDrive.
			JointDrive jointDrive = (JointDrive)JointDriveIn.Value;
			// The output is written before the trigger calls, so it already holds this call's
			// value when they run.
			positiondamperOut.Value = jointDrive.positionDamper;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
