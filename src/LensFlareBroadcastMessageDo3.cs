/*
 * Calls BroadcastMessage on a LensFlare component with a method name and SendMessageOptions, which
 * decide whether a missing receiver is reported. An invalid instance sets the error text and fires
 * Error; otherwise the inputs are mirrored to outputs, the instance goes to result and the default
 * trigger fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class LensFlareBroadcastMessageDo3 : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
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
			if (LensFlare == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options value is unboxed, so a null there throws NullReferenceException; with
			// RequireReceiver Unity logs an error when nothing handles the method.
			LensFlare.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Result is set only after the call returns, so a thrown exception leaves it and the
			// mirrored outputs unchanged.
			result.Value = LensFlare;
			ActivateTrigger();
		}
	}	
}
