/*
 * Exposes a GUIElement's rigidbody property as a visual logic block: In writes the rigidbody to
 * the output and raises the unnamed trigger when the input holds a GUIElement, and otherwise
 * writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("rigidbody", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GUIElement")]
	public class  GUIElementrigidbodyGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
				// The output is written before ActivateTrigger is called, so it already holds this
				// call's value when the trigger is raised.
				rigidbodyOut.Value = element.rigidbody;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
