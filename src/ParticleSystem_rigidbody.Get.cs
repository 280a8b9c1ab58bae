using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete marks this block so the compiler warns wherever C# code refers to it.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of ParticleSystem")]
	public class ParticleSystemrigidbodyGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		// On Initialize Default Data only occurs when you first
		// create an instance of this block.
		// Registered triggers will spawn an output node in the UI.
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		// every block must have at least one EntryTrigger, which is the
		// only way to have your block's code execute.
		[EntryTrigger]
		public void In()
		{

			bool Break = true;
						ParticleSystem ParticleSystem = ParticleSystemIn.Value as ParticleSystem;
			// Only a missing or wrongly typed system is reported; a system without a Rigidbody
			// still takes Exit.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// Whatever the property returns, null included, is written to the output and Exit
				// fires regardless.
				rigidbodyOut.Value = ParticleSystem.rigidbody;
				ActivateTrigger();
			}
		}

	}
}
