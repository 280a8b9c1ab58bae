/*
 * Reads maximumForce from the JointDrive in JointDriveIn and writes it to maximumforceOut when In
 * is entered. It then calls the two base trigger methods. OnInitializeDefaultData registers the
 * "Exit" output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return maximumForce (Single) property of JointDrive")]
	[VisualLogicBlock("maximumForce", "UnityEngine/JointDrive", ParentName="JointDrive Get")]
	public class JointDrivemaximumForceGet : LogicBlock
	{
		public Variable JointDriveIn;
		public Variable maximumforceOut;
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
			// when they run.
			maximumforceOut.Value = jointDrive.maximumForce;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
