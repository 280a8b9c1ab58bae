/*
 * Reads the particleEmitter accessor of a Rigidbody held in a graph variable and writes it to
 * particleemitterOut. When the input is null, not a Rigidbody or already destroyed, errorMessage
 * is set and Error fires; otherwise the value is stored and ActivateTrigger is called with no
 * name.
 */
#pragma warning disable 1591
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return particleEmitter (ParticleEmitter) property of Rigidbody
	/// </summary>
	[VisualLogicBlockAttribute(@"particleEmitter", @"UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return particleEmitter (ParticleEmitter) property of Rigidbody")]
	[System.ObsoleteAttribute]
	public class RigidbodyparticleEmitterGet : LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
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
			// Unity's != overload counts destroyed objects as null.
			bool condition = rigidbody != null;

			if (!condition)
			{
				this.errorMessage.Value = "Rigidbody is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// Since the invalid case returned above, condition equals conditionValue whenever
			// execution gets here.
			if (condition == conditionValue) 
			{
				this.particleemitterOut.Value = rigidbody.particleEmitter;
				this.ActivateTrigger();
			}
		}
	}
}
