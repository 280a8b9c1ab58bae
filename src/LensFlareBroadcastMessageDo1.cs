/*
 * Calls BroadcastMessage on a LensFlare component with a method name and one argument, which Unity
 * delivers to matching methods on the MonoBehaviours of that GameObject and its children. In
 * checks the instance first and sends a missing one to the Error trigger with a message; otherwise
 * it mirrors the inputs, hands the instance out through result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/LensFlare", new string[] {  }, ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription(@"LensFlare.BroadcastMessage()

Input parameters:
 - LensFlare Instance (LensFlare)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class LensFlareBroadcastMessageDo1 : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]	
		public void In()
		{	
			LensFlare LensFlare = LensFlareIn.Value as LensFlare;
			// The as-cast yields null for a null or non-LensFlare input, and Unity's overloaded ==
			// makes a destroyed component equal null too, so all three take the Error path.
			if (LensFlare == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The parameter is passed as a plain object reference, so null is allowed; a
			// non-string methodName throws InvalidCastException here.
			LensFlare.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = LensFlare;
			ActivateTrigger();
		}
	}	
}
