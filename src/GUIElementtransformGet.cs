/*
 * Exposes a GUIElement's transform property as a visual logic block: In writes the transform to
 * the output and raises the unnamed trigger when the input holds a GUIElement, and otherwise
 * writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("transform", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of GUIElement")]
	public class  GUIElementtransformGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In () {
			// A missing input and an input of another type both become null here and take the
			// Error branch.
			GUIElement element = GUIElementIn.Value as GUIElement;
			bool test = element != null;
			if(test) {
				transformOut.Value = element.transform;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
