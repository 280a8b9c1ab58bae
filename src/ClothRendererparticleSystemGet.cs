/*
 * Reads the particleSystem property of a ClothRenderer into particlesystemOut and fires the
 * parameterless trigger, while a missing renderer sets errorMessage and fires Error. Unlike the
 * other blocks here, the class carries no Obsolete attribute.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem","UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ClothRenderer")]
	public class ClothRendererparticleSystemGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Outgoing, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast and Unity's null comparison together send wrongly typed and destroyed
			// inputs to the Error branch rather than throwing.
			ClothRenderer v = ClothRendererIn.Value as ClothRenderer;
			bool isFinished = true;
			if (v == null)
			{
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (v != null == isFinished)
			{
				particlesystemOut.Value = v.particleSystem;
				ActivateTrigger();
			}
		}		
	}
}
