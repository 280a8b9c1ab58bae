/*
 * Broadcasts a method name from a GUIText with explicit SendMessageOptions but no argument. In
 * tests the instance input, invokes BroadcastMessage, and echoes methodName and options to their
 * outputs. It then records the instance in result and fires the parameterless trigger. Error,
 * registered next to Exit at initialization, fires with a message when the instance is absent or
 * not a GUIText.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class GUITextBroadcastMessageDo3 : LogicBlock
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
		/// Holds the GUIText that was acted on.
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
		    // optionsIn is unboxed to the enum, so it must hold a SendMessageOptions value; a null
		    // throws before anything is broadcast.
		    GUITextVar.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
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
