/*
 * Assigns prefabIn as the prefab of the TreePrototype in TreePrototypeIn, passes that same
 * instance on through TreePrototypeOut and calls ActivateTrigger with no argument. Without a
 * TreePrototype it fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Set function

	[VisualLogicBlockAttribute ("prefab", "UnityEngine/TreePrototype", ParentName = "TreePrototype Set")]
	[VisualLogicBlockDescriptionAttribute (@"Sets prefab (GameObject) property of TreePrototype")]
	public class TreePrototypeprefabSet : LogicBlock
	{
		public Variable TreePrototypeIn;		
		
		public Variable prefabIn;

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
				// This is a reference cast: a null prefabIn passes and clears the prefab, while a
				// value that is not a GameObject throws InvalidCastException, which nothing here
				// catches.
				TreePrototypeObj.prefab = (GameObject)prefabIn.Value;
				
				TreePrototypeOut.Value = TreePrototypeObj;
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value  = "TreePrototype is NULL";
				ActivateTrigger ("Error");
			}				
	    }
		
		#endregion
	}

	#endregion
	
}
