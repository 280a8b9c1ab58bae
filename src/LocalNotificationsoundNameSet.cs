/*
 * Assigns a sound name string to an existing LocalNotification and forwards the same object, or
 * fires Error when no LocalNotification is given.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("soundName", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets soundName (String) property of LocalNotification")]
	public class LocalNotificationsoundNameSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		[Parameter(VariableType.Input, typeof(string), Name = "soundName")]
		public Variable soundNameIn;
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
			// Null and wrong types both come out of as as null, so either one takes the Error
			// branch with a message that only mentions null.
			var instance = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			if( instance != null )
			{
				// A null string casts fine and is stored as it is, while a value of any other type
				// throws InvalidCastException here.
				instance.soundName = (string) soundNameIn.Value;
				// The output is the same reference that was just changed, so other holders of this
				// notification see the new sound name too.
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
