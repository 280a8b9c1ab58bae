/*
 * Calls BroadcastMessage on a LensFlare component with only a method name, reaching matching
 * methods on the GameObject and its children. A null, destroyed or wrongly typed instance sets the
 * error message and fires Error instead; otherwise the name is mirrored, the instance goes to
 * result and the default trigger fires.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class LensFlareBroadcastMessageDo2 : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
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
			// Returning right after the Error trigger leaves methodNameOut and result untouched,
			// keeping their values from the last successful run.
			if (LensFlare == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			LensFlare.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = LensFlare;
			ActivateTrigger();
		}
	}	
}
