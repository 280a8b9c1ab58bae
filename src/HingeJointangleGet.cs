/*
 * Reads a HingeJoint's angle: In sets errorMessage and fires Error when the input is missing, and
 * otherwise writes the float to angleOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Return angle (Single) property of HingeJoint")]
	[VisualLogicBlockAttribute("angle", "UnityEngine/HingeJoint", ParentName="HingeJoint Get")]
	public class HingeJointangleGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable angleOut; 
		[Parameter(VariableType.Required, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool check = true;
			// The as cast yields null both for a null input and for any value that is not a
			// HingeJoint, so both cases take the Error branch with the same message.
			HingeJoint hingejoint = HingeJointIn.Value as HingeJoint;
			bool ishingejoint = (hingejoint != null);
			if (ishingejoint != check)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (ishingejoint == check)
			{
				angleOut.Value = hingejoint.angle;
				ActivateTrigger();
			}
		}
	}
}
