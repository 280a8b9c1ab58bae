/*
 * Writes bendFactorIn onto the TreePrototype in TreePrototypeIn, puts that object in
 * TreePrototypeOut and calls ActivateTrigger with no argument. A null or wrongly typed prototype
 * goes to Error.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Set function

	[VisualLogicBlockAttribute ("bendFactor", "UnityEngine/TreePrototype", ParentName = "TreePrototype Set")]
	[VisualLogicBlockDescriptionAttribute (@"Sets bendFactor (Single) property of TreePrototype")]
	public class TreePrototypebendFactorSet : LogicBlock
	{
		public Variable TreePrototypeIn;		
		
		public Variable bendFactorIn;

		public Variable TreePrototypeOut;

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
		public void In()  
		{ 
			 TreePrototype TreePrototypeObj = TreePrototypeIn.Value as TreePrototype;
			if(TreePrototypeObj != null)
			{ 	
				// This is an unboxing cast, so the input must hold a boxed float; a double, an int
				// or null throws here, and nothing in this method catches it.
				TreePrototypeObj.bendFactor = (float)bendFactorIn.Value;
				
				// TreePrototype is a class, so the output is the same instance that was changed in
				// place, not a copy.
				TreePrototypeOut.Value = TreePrototypeObj;
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "TreePrototype is NULL";
				ActivateTrigger ("Error");
			}				
	    }
		
		#endregion
	}

	#endregion
	
}
