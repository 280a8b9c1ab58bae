/*
 * Writes the timeZone input string into a LocalNotification and outputs that same object through
 * LocalNotificationOut. OnInitializeDefaultData registers the Exit and Error triggers. In fires
 * the parameterless trigger after the write, or fires Error when no notification arrives.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets timeZone (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("timeZone", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets timeZone (String) property of LocalNotification")]
	public class LocalNotificationtimeZoneSet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// timeZone(String)
		///</summary> 
		[Parameter(VariableType.Input, typeof(String), Name = "timeZone")]
		public Variable timeZoneIn;
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Output, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationOut;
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
			UnityEngine.LocalNotification GetValue = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				// The String cast passes a null input through, so timeZone can be set to null
				// here. A non-string value throws instead.
				GetValue.timeZone = (String)timeZoneIn.Value;
					// The property is changed before the output is filled and before the trigger
					// fires, so the output already carries the new timeZone.
					LocalNotificationOut.Value = GetValue;
					ActivateTrigger();
					break;
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
