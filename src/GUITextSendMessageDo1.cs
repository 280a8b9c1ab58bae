/*
 * Sends a named message with one value to a GUIText through SendMessage. Unlike the broadcast
 * blocks, it reaches only receivers on the GUIText's own game object. When the input is a GUIText,
 * In runs the call, mirrors methodName and value to their outputs, sets result to the instance and
 * fires the parameterless trigger. Otherwise it writes the error message and fires Error.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class GUITextSendMessageDo1 : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
		  GUIText GUITextVar = GUITextIn.Value as GUIText;
		  if(GUITextVar != null)
		  {
		    // valueIn is passed as an object, so a value of any type, or null, is sent as is; the
		    // receiving method must accept it.
		    GUITextVar.SendMessage((string)methodNameIn.Value, valueIn.Value);
		    methodNameOut.Value = methodNameIn.Value;
		    valueOut.Value = valueIn.Value;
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
