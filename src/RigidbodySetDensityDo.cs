/*
 * Sets a Rigidbody's mass from a density, via Unity's SetDensity, which derives mass from that
 * density and the attached colliders' volumes. A missing or destroyed Rigidbody sets errorMessage
 * and fires Error; otherwise the density is echoed to densityOut and the Rigidbody to result.
 */
#pragma warning disable 1591
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute(@"SetDensity", @"UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute(@"Rigidbody.SetDensity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - density (Single)

Output parameters:
 - density (Single)
")]
	public class RigidbodySetDensityDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable densityIn;
		public Variable densityOut;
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

			// densityIn must hold a boxed float; a null or other boxed type throws before any
			// output is written.
			__class__.SetDensity((Single)this.densityIn.Value);
			this.densityOut.Value = this.densityIn.Value;

			this.result.Value = __class__;
			this.ActivateTrigger();
		}
	}
}
