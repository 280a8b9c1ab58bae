/*
 * Exposes the particleSystem property of a NetworkView through particlesystemOut, falling back to
 * errorMessage and the Error trigger when the input is null or of another type.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get"), VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of NetworkView")]
	public class NetworkViewparticleSystemGet : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Error is fired by name from In, so renaming it here requires the same change there.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.NetworkView object_NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;

			bool flag2 = object_NetworkView != null;
			if (flag2 != flag)
			{
				errorMessage.Value = "NetworkView is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (flag2 == flag)
			{
				// A null particleSystem result is not checked and is written out normally.
				particlesystemOut.Value = object_NetworkView.particleSystem;
				base.ActivateTrigger();
			}
		}
	}
}
