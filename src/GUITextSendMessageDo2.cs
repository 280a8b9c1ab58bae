/*
 * Sends a method name with no value and default options to the GUIText's game object. When the
 * instance input casts to GUIText, In calls SendMessage, echoes methodName, stores the instance in
 * result and fires the parameterless trigger. A missing or mistyped instance instead gets the
 * error message and Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescription(@"GUIText.SendMessage()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class GUITextSendMessageDo2 : LogicBlock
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
		    GUITextVar.SendMessage((string)methodNameIn.Value);
		    // The echo happens only after SendMessage returns, so receivers have already run when
		    // later blocks see the name.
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
