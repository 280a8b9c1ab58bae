/*
 * Sends a method name with chosen SendMessageOptions to a GUIText's own game object. Exit and
 * Error are registered at initialization. In then checks the instance, calls SendMessage, copies
 * methodName and options to their outputs, keeps the instance in result and fires the
 * parameterless trigger. When the instance is null or not a GUIText, it sets an error message and
 * fires Error instead.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class GUITextSendMessageDo3 : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Receives the GUIText that got the message.
		/// </summary>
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
		    // Unboxing optionsIn requires a SendMessageOptions value there; a null throws and
		    // leaves every output and trigger untouched.
		    GUITextVar.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
		    methodNameOut.Value = methodNameIn.Value;
		    optionsOut.Value = optionsIn.Value;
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
