/*
 * Creates a new LocalNotification and puts it in result, or sends any failure during creation to
 * the Error trigger with a fixed message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("LocalNotification Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of LocalNotification)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/LocalNotification", ParentName = "LocalNotification Create")]
	public class LocalNotificationConstructor : LogicBlock
	{
		[Parameter(VariableType.Output, typeof(UnityEngine.LocalNotification), Name = "result")]
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			// Both triggers are registered because In fires one or the other: the plain trigger on
			// success, Error from the catch.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			try
			{
				// ActivateTrigger sits inside the try, so an exception thrown while it runs is
				// also caught and reported on Error.
				result.Value = new LocalNotification();
			    ActivateTrigger();
			}
			catch
			{
				// The exception itself is dropped, so errorMessage only ever gets this fixed text.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger( "Error" );
			}
		}
	}
}
