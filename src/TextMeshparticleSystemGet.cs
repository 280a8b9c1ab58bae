/*
 * Reads the particleSystem property of a TextMesh into an output for a logic graph. When the input
 * is null, destroyed or of another type, In fires Error with a message. Otherwise it writes the
 * property and continues.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/TextMesh", ParentName="[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of TextMesh")]
	public class TextMeshparticleSystemGet : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool c = true;
			TextMesh b = TextMeshIn.Value as TextMesh;
			var t1 = b != null;
			if (t1 != c)
			{
				errorMessage.Value = "TextMesh is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			if (t1 == c)
			{
				// The value is written before the trigger fires, so downstream blocks read it on
				// the same run.
				particlesystemOut.Value = b.particleSystem;
				this.ActivateTrigger();
				return;
			}
		}
	}
}
