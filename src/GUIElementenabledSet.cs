/*
 * Sets a GUIElement's enabled flag from a block input and passes the same element on to an output,
 * so later blocks can keep working with it. When the input is not a GUIElement, nothing is changed
 * and the block writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("enabled", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of GUIElement")]
	public class  GUIElementenabledSet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable GUIElementOut;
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
				// Only the element is checked: a null enabled input fails the unboxing with
				// NullReferenceException and a non-bool one with InvalidCastException, and either
				// is thrown out of In instead of reaching Error.
				element.enabled = (bool)enabledIn.Value;
				// Assigned after the change, so the output carries the element with its new
				// enabled value.
				GUIElementOut.Value = element;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");			}
		}
	}
}
