/*
 * Reads the soundName string from a LocalNotification into an output, or fires Error with a fixed
 * message when the input holds no LocalNotification.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("soundName", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return soundName (String) property of LocalNotification")]
	public class LocalNotificationsoundNameGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		[Parameter(VariableType.Output, typeof(string), Name = "soundName")]
		public Variable soundnameOut;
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
			// as turns null and any non-LocalNotification value into null, so both take the else
			// branch rather than throwing.
			var instance = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			if( instance != null )
			{
				// If the notification's soundName is null, that null is written to soundnameOut
				// and the success trigger still fires.
				soundnameOut.Value = instance.soundName;
				ActivateTrigger();
			}
			else
			{
				// Only the failure path writes errorMessage, so after a success it still holds any
				// message from an earlier failure.
				errorMessage.Value = "LocalNotification is NULL";
				ActivateTrigger( "Error" );
			}	
		}	
	}
}
