/*
 * Exposes a GUIElement's light property as a visual logic block: In writes the light to the output
 * and raises the unnamed trigger when the input holds a GUIElement, and otherwise writes an error
 * message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("light", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return light (Light) property of GUIElement")]
	public class  GUIElementlightGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In () {
			GUIElement element = GUIElementIn.Value as GUIElement;
			bool test = element != null;
			if(test) {
				lightOut.Value = element.light;
				ActivateTrigger();
			} else {
				// Nothing is written to lightOut on this branch, so it keeps whatever value it
				// held before.
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
