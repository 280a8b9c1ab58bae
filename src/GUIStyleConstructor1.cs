/*
 * Creates a new GUIStyle from an existing one given as input, stores it in result and passes the
 * input through unchanged; if anything in the try throws, it writes a fixed error message and
 * raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/GUIStyle", ParentName = "GUIStyle Create")]
	[VisualLogicBlockDescription(@"GUIStyle Constructor

Input parameters:
 - other (GUIStyle)

Output parameters:
 - other (GUIStyle)
 - result (Instance of GUIStyle)
 - errorMessage (String)
")]
	public class  GUIStyleConstructor1 : LogicBlock
	{
		public Variable otherIn;
		public Variable otherOut;
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
			
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
			
		[EntryTrigger()]
		public void In () {
			try {
				// The cast is inside the try, so a value of another type raises
				// InvalidCastException and goes to Error; a null input casts to a null reference
				// and is handed to the constructor.
				result.Value = new GUIStyle((GUIStyle)otherIn.Value);
				// Reached only if construction succeeded, so on failure otherOut is left unchanged
				// as well.
				otherOut.Value = otherIn.Value;
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
