/*
 * Wraps GUIText.BroadcastMessage, with a method name, an argument and SendMessageOptions, as a
 * logic block. In checks that the instance input is a GUIText and makes the call on it. It then
 * echoes each input to its matching output and puts the instance itself in result before firing
 * the parameterless trigger. A missing or mistyped instance skips the call and fires Error with a
 * message.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class GUITextBroadcastMessageDo : LogicBlock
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
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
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
		    // Unity runs every matching receiver on this object and its children inside this call,
		    // so receivers finish before the outputs below are written. Because optionsIn is
		    // unboxed to the enum, a null optionsIn throws here.
		    GUITextVar.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
		    methodNameOut.Value = methodNameIn.Value;
		    parameterOut.Value = parameterIn.Value;
		    optionsOut.Value = optionsIn.Value;
		    // result carries the GUIText instance onward, so the next block can act on the same
		    // object.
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
