/*
 * Fetches the Unity instance ID of a GUIText into result. In tests the input with an as cast. A
 * GUIText yields the ID and the parameterless trigger; anything else yields an error message and
 * the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescription(@"GUIText.GetInstanceID()

Input parameters:
 - GUIText Instance (GUIText)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class GUITextGetInstanceIDDo : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
		  GUIText GUITextVar = GUITextIn.Value as GUIText;
		  if(GUITextVar != null)
		  {
		    // Unity gives each live object its own ID, so equal results mean the same object.
		    result.Value = GUITextVar.GetInstanceID();
		    ActivateTrigger();
		  }
		  else
		  {
		    errorMessage.Value = "GUIText Instance is NULL";
		    ActivateTrigger("Error");
		  }
		}
	}
}
