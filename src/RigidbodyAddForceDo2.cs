/*
 * Applies a force given as three separate float components to a Rigidbody from a graph variable,
 * using Unity's default ForceMode.Force. Missing, wrong-typed or destroyed input sets errorMessage
 * and fires Error; otherwise each component is echoed to its output and the Rigidbody to result
 * before ActivateTrigger is called.
 */
#pragma warning disable 1591
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute(@"AddForce", @"UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute(@"Rigidbody.AddForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
	public class RigidbodyAddForceDo2 : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;
		public Variable result;

  	public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
	  }
			
		[EntryTrigger()]
		public void In()
		{
			var __class__ = this.RigidbodyIn.Value as Rigidbody;
		
			if (__class__ == null) 
			{
				this.errorMessage.Value = "Rigidbody Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Each value must be a boxed float: unboxing a boxed int or double throws
			// InvalidCastException, e.g. x set to 1 instead of 1f.
			__class__.AddForce((Single)this.xIn.Value, (Single)this.yIn.Value, (Single)this.zIn.Value);
			this.xOut.Value = this.xIn.Value;
			this.yOut.Value = this.yIn.Value;
			this.zOut.Value = this.zIn.Value;

			this.result.Value = __class__;
			this.ActivateTrigger();
		}
	}
}
