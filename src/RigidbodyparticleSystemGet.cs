/*
 * Reads the particleSystem accessor of a Rigidbody from a graph variable into particlesystemOut. A
 * missing, wrong-typed or destroyed Rigidbody sets errorMessage and fires Error; otherwise the
 * value is stored and ActivateTrigger is called with no name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return particleSystem (ParticleSystem) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"particleSystem", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return particleSystem (ParticleSystem) property of Rigidbody")]
	public class RigidbodyparticleSystemGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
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
			// The overloaded Unity != treats a destroyed Rigidbody as null, routing it to Error.
			bool condition = rigidbody != null;

			if (!condition)
			{
				this.errorMessage.Value = "Rigidbody is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			if (condition == conditionValue) 
			{
				// The output is written before ActivateTrigger, so it is already set when that
				// call runs.
				this.particlesystemOut.Value = rigidbody.particleSystem;
				this.ActivateTrigger();
			}
		}
	}
}
