/*
 * Returns the guiTexture property of the connected Transform on guitextureOut and fires the
 * unnamed success trigger, or reports the missing Transform through errorMessage and Error. It is
 * marked obsolete and grouped under the inherited Transform getters.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("guiTexture", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Transform")]
	public class TransformguiTextureGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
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
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else {
				// This line is reached only after the null and type check, so the direct cast here
				// cannot throw.
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				guitextureOut.Value = comp.guiTexture;
				ActivateTrigger();
			}
		}
	}
}
