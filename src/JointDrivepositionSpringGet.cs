/*
 * Reads positionSpring from the JointDrive in JointDriveIn and writes it to positionspringOut when
 * In is entered. It then calls the two base trigger methods. OnInitializeDefaultData registers the
 * "Exit" output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("positionSpring", "UnityEngine/JointDrive", ParentName="JointDrive Get")]
	[VisualLogicBlockDescription("Return positionSpring (Single) property of JointDrive")]
	public class JointDrivepositionSpringGet : LogicBlock
	{
		public Variable JointDriveIn;
		public Variable positionspringOut;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// JointDrive is a struct, so this is a local copy. The cast fails unless JointDriveIn
			// holds a JointDrive.
			JointDrive jointDrive = (JointDrive)JointDriveIn.Value;
			// The output is set before the trigger calls, so it already holds this call's value
			// while they run.
			positionspringOut.Value = jointDrive.positionSpring;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
