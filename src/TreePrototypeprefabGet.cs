/*
 * Copies the prefab of the TreePrototype in TreePrototypeIn to prefabOut and calls ActivateTrigger
 * with no argument. When no TreePrototype is supplied it sets errorMessage and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Get function

	[VisualLogicBlockAttribute ("prefab", "UnityEngine/TreePrototype", ParentName = "TreePrototype Get")]
	[VisualLogicBlockDescriptionAttribute (@"Return prefab (GameObject) property of TreePrototype")]
	public class TreePrototypeprefabGet : LogicBlock
	{
		public Variable TreePrototypeIn;		
		
		public Variable prefabOut;
		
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
			// A null input and a value of some other type both become null through as, so both
			// report the same NULL message.
			TreePrototype TreePrototypeObj = TreePrototypeIn.Value as TreePrototype;
			if(TreePrototypeObj != null)
			{
				// A prototype with no prefab assigned still succeeds and passes null on.
				prefabOut.Value = TreePrototypeObj.prefab;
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
