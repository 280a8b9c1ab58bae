/*
 * Writes an int badge number into an existing LocalNotification and passes that object on, or
 * fires Error when the input is not a LocalNotification.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets applicationIconBadgeNumber (Int32) property of LocalNotification")]
	[VisualLogicBlock("applicationIconBadgeNumber", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	public class LocalNotificationapplicationIconBadgeNumberSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		[Parameter(VariableType.Input, typeof(int), Name = "applicationIconBadgeNumber")]
		public Variable applicationIconBadgeNumberIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Both null and a value of another type become null through as, and that null sends
			// control to the Error branch.
			var instance = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			if( instance != null )
			{
				// The unbox needs exactly a boxed int: a boxed long 5, a short, or null throws
				// here even though the notification check has passed.
				instance.applicationIconBadgeNumber = (int) applicationIconBadgeNumberIn.Value;
				// The same object goes out, so the new badge number is also visible through every
				// other reference to this notification.
				LocalNotificationOut.Value = instance;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "LocalNotification is NULL";
				ActivateTrigger( "Error" );
			}	
		}	
	}
}
