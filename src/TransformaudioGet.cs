/*
 * Forwards the audio property of the incoming Transform to audioOut. When TransformIn holds no
 * Transform, it fills errorMessage and fires Error instead. The class carries the Obsolete
 * attribute.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("audio", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Transform")]
	public class TransformaudioGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			if (TransformIn.Value as UnityEngine.Transform == null) {
				// The message is written before the trigger fires, so blocks reached through Error
				// can already read it; audioOut keeps its previous value on this path.
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else {
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				audioOut.Value = comp.audio;
				ActivateTrigger();
			}
		}
	}
}
