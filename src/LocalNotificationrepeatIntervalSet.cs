/*
 * Stores the CalendarUnit from the repeatInterval input on a LocalNotification and forwards the
 * same object through the LocalNotification output. OnInitializeDefaultData registers Exit and
 * Error. In fires the parameterless trigger after the write, or fires Error when there is no
 * notification to change.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets repeatInterval (CalendarUnit) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("repeatInterval", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets repeatInterval (CalendarUnit) property of LocalNotification")]
	public class LocalNotificationrepeatIntervalSet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// repeatInterval(CalendarUnit)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.CalendarUnit), Name = "repeatInterval")]
		public Variable repeatIntervalIn;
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
				// Casting to the CalendarUnit enum throws when the input is empty, because null
				// cannot be converted. The cast does not check that the number names a defined
				// unit.
				GetValue.repeatInterval = (UnityEngine.CalendarUnit)repeatIntervalIn.Value;
					// The reference passed on is the changed notification itself, so any holder of
					// the input object sees the new interval.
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
