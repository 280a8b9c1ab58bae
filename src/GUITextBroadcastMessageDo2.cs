/*
 * Broadcasts a bare method name, with no argument, from a GUIText down its hierarchy. After an as
 * cast confirms the instance, In makes the call, echoes methodName, keeps the instance in result
 * and fires the parameterless trigger. A null or mistyped instance yields the error message and
 * Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescription(@"GUIText.BroadcastMessage()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class GUITextBroadcastMessageDo2 : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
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
		    GUITextVar.BroadcastMessage((string)methodNameIn.Value);
		    // The outputs are copied from the inputs after the broadcast, so the same name reaches
		    // later blocks unchanged.
		    methodNameOut.Value = methodNameIn.Value;
		    result.Value = GUITextVar;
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
