/*
 * Reads the bendFactor of the TreePrototype held in TreePrototypeIn into bendfactorOut and calls
 * ActivateTrigger with no argument. With no usable prototype it sets errorMessage and fires Error
 * instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	#region Get function

	[VisualLogicBlockAttribute ("bendFactor", "UnityEngine/TreePrototype", ParentName = "TreePrototype Get")]
	[VisualLogicBlockDescriptionAttribute (@"Return bendFactor (Single) property of TreePrototype")]
	public class TreePrototypebendFactorGet : LogicBlock
	{
		public Variable TreePrototypeIn;		
		
		public Variable bendfactorOut;
		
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
			// The as cast yields null both for a null input and for a value of another type, so
			// either case takes the Error branch with the same message.
			TreePrototype TreePrototypeObj = TreePrototypeIn.Value as TreePrototype;
			if(TreePrototypeObj != null)
			{
				bendfactorOut.Value = TreePrototypeObj.bendFactor;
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
