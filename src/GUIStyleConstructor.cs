/*
 * Creates a default GUIStyle and stores it in result, raising the unnamed trigger on success and
 * Error with a fixed message if construction throws.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/GUIStyle", ParentName = "GUIStyle Create")]
	[VisualLogicBlockDescription(@"GUIStyle Constructor

Output parameters:
 - result (Instance of GUIStyle)
 - errorMessage (String)
")]
	public class  GUIStyleConstructor : LogicBlock
	{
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
				result.Value = new GUIStyle();
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
