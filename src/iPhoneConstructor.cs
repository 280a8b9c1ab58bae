/*
 * Creates a new iPhone instance and outputs it through result, reporting any exception from
 * construction through the error message and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/iPhone", ParentName = "iPhone Create")]
	[VisualLogicBlockDescription(@"iPhone Constructor

Output parameters:
 - result (Instance of iPhone)
 - errorMessage (String)
")]
	public class iPhoneConstructor : LogicBlock
	{
		public Variable result;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]	
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception thrown by that call also lands
			// in the catch after result is already set.
			try
			{
				result.Value = new iPhone();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}	
}
