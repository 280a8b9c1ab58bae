/*
 * Sets the alertLaunchImage string on an existing LocalNotification and passes the same object on,
 * or fires Error when no notification is supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets alertLaunchImage (String) property of LocalNotification")]
	[VisualLogicBlock("alertLaunchImage", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	public class LocalNotificationalertLaunchImageSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		[Parameter(VariableType.Input, typeof(string), Name = "alertLaunchImage")]
		public Variable alertLaunchImageIn;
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
			// as gives null both for a missing value and for a value of another type, so either
			// case takes the Error branch with the same message.
			var instance = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			if( instance != null )
			{
				// A null string passes this cast and is assigned as it is, while a non-string
				// value throws InvalidCastException.
				instance.alertLaunchImage = (string) alertLaunchImageIn.Value;
				// The same reference that was changed is passed on, so anyone else holding this
				// notification sees the new image name as well.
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
