/*
 * Reads the hingeJoint accessor of a Rigidbody taken from a graph variable and writes it to
 * hingejointOut. Null, non-Rigidbody or destroyed input sets errorMessage and fires Error with
 * hingejointOut left as before; otherwise the value is stored and ActivateTrigger is called with
 * no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hingeJoint (HingeJoint) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"hingeJoint", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return hingeJoint (HingeJoint) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodyhingeJointGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

  	public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
	  }
			
		[EntryTrigger()]
		public void In()
		{
			bool conditionValue = true;

			var rigidbody = this.RigidbodyIn.Value as Rigidbody;
			// Unity's overloaded != counts a destroyed Rigidbody as null.
			bool condition = rigidbody != null;

			if (!condition)
			{
				this.errorMessage.Value = "Rigidbody is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Always true at this point, because the failing case returned above.
			if (condition == conditionValue) 
			{
				this.hingejointOut.Value = rigidbody.hingeJoint;
				this.ActivateTrigger();
			}
		}
	}
}
