/*
 * Calls BroadcastMessage on a GUIText with a method name and one argument, leaving the options to
 * Unity's default. On a valid instance the block makes the call, copies methodName and parameter
 * to their outputs, stores the instance in result and fires the parameterless trigger. Otherwise
 * it reports the null instance through Error.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class GUITextBroadcastMessageDo1 : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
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
		    // The method name is only reference-cast, so a null name reaches Unity unchanged. If
		    // the call throws, the block stops before any output or trigger is touched.
		    GUITextVar.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
		    methodNameOut.Value = methodNameIn.Value;
		    parameterOut.Value = parameterIn.Value;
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
