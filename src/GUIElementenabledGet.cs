/*
 * Exposes a GUIElement's enabled flag as a visual logic block: In copies the flag to the bool
 * output and raises the unnamed trigger when the input holds a GUIElement, and otherwise writes an
 * error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("enabled", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of GUIElement")]
	public class  GUIElementenabledGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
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
				enabledOut.Value = element.enabled;
				ActivateTrigger();
			} else {
				// The message is the same when the input holds an object of another type, since
				// the as cast turns that into null as well.
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
