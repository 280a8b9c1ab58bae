/*
 * Reads the timeZone string from the LocalNotification on the input port and publishes it on the
 * timeZone output. OnInitializeDefaultData registers Exit and Error. In fills the output before
 * the parameterless trigger fires, or sets the error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return timeZone (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("timeZone", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return timeZone (String) property of LocalNotification")]
	public class LocalNotificationtimeZoneGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// timeZone(String)
		///</summary> 
		[Parameter(VariableType.Output, typeof(String), Name = "timeZone")]
		public Variable timezoneOut;
		/// <summary>
		/// Error Message(String)
		///</summary> 
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// A wrong-typed input also becomes null through the as cast and is reported with the
			// same NULL message.
			UnityEngine.LocalNotification GetValue = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				timezoneOut.Value = GetValue.timeZone;
					ActivateTrigger();
					break;
				// errorMessage is set only here, and a later successful call does not clear it.
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
