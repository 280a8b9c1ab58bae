/*
 * Exposes a GUIElement's camera property as a visual logic block: In writes the camera to the
 * output and raises the unnamed trigger when the input holds a GUIElement, and otherwise reports
 * an error and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of GUIElement")]
	public class  GUIElementcameraGet : LogicBlock
	{
		public Variable GUIElementIn;
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In () {
			GUIElement element = GUIElementIn.Value as GUIElement;
			// element is typed GUIElement, so this test uses UnityEngine.Object's equality, which
			// also treats a destroyed object as null.
			bool test = element != null;
			if(test) {
				cameraOut.Value = element.camera;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
