/*
 * Creates a new TreePrototype, stores it in result and calls ActivateTrigger with no argument. If
 * anything in the try block throws, it writes a fixed message to errorMessage and fires Error
 * instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region V-Constructor

	[VisualLogicBlockAttribute ("Instance", "UnityEngine/TreePrototype", ParentName = "TreePrototype Create")]
	[VisualLogicBlockDescriptionAttribute (@"TreePrototype Constructor

Output parameters:
 - result (Instance of TreePrototype)
 - errorMessage (String)
")]
	public class TreePrototypeConstructor : LogicBlock
	{
		public Variable result;
		
		[ParameterAttribute (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		#region LogicBlock implementation
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		#endregion

		#region Entry triggers

		[EntryTrigger()]
		public void In ()
		{
			try {
				result.Value = new TreePrototype();
				ActivateTrigger ();
			}
			catch {
				// The caught exception is discarded, so every failure reports this same text,
				// including a null result variable throwing on assignment.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}

		#endregion
	}

	#endregion
	
}
