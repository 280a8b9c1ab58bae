/*
 * Applies a force in a chosen ForceMode to a Rigidbody read from a graph variable. In() casts the
 * instance input; a missing, wrong-typed or destroyed Rigidbody sets errorMessage and fires Error,
 * otherwise AddForce runs, force and mode are copied to their outputs, result receives the
 * Rigidbody and ActivateTrigger is called with no name.
 */
#pragma warning disable 1591
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Rigidbody.AddForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)
 - mode (ForceMode)

Output parameters:
 - force (Vector3)
 - mode (ForceMode)
")]
	[VisualLogicBlockAttribute(@"AddForce", @"UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	public class RigidbodyAddForceDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(Vector3), Name = "force")]
		public Variable forceIn;
		[ParameterAttribute(VariableType.Output, typeof(Vector3), Name = "force")]
		public Variable forceOut;
		public Variable modeIn;
		public Variable modeOut;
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

			// The force cast unboxes, so a null or non-Vector3 value throws here instead of
			// reaching the Error trigger.
			__class__.AddForce((Vector3)this.forceIn.Value, (ForceMode)this.modeIn.Value);
			this.forceOut.Value = this.forceIn.Value;
			this.modeOut.Value = this.modeIn.Value;

			this.result.Value = __class__;
			this.ActivateTrigger();
		}
	}
}
