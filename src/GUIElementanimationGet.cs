/*
 * Exposes a GUIElement's animation property as a visual logic block: In reads the input, and if it
 * holds a GUIElement it writes that element's animation to the output and raises the unnamed
 * trigger, otherwise it writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("animation", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of GUIElement")]
	public class  GUIElementanimationGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In () {
			// The as cast yields null both for an empty input and for a value of another type, so
			// both go to the Error branch.
			GUIElement element = GUIElementIn.Value as GUIElement;
			bool test = element != null;
			if(test) {
				animationOut.Value = element.animation;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
