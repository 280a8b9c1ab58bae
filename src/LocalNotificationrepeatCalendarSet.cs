/*
 * Assigns the CalendarIdentifier from the repeatCalendar input to a LocalNotification and passes
 * the same object to the LocalNotification output. OnInitializeDefaultData registers Exit and
 * Error. In fires the parameterless trigger after the assignment, or fires Error when the
 * notification input is null or of another type.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets repeatCalendar (CalendarIdentifier) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("repeatCalendar", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets repeatCalendar (CalendarIdentifier) property of LocalNotification")]
	public class LocalNotificationrepeatCalendarSet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// repeatCalendar(CalendarIdentifier)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.CalendarIdentifier), Name = "repeatCalendar")]
		public Variable repeatCalendarIn;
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
				// The cast to the CalendarIdentifier enum throws on an empty input, since a null
				// cannot become an enum value. The cast does not check that the value is a defined
				// member.
				GetValue.repeatCalendar = (UnityEngine.CalendarIdentifier)repeatCalendarIn.Value;
					// The output is set after the property, so the output holds the updated object
					// by the time the trigger fires.
					LocalNotificationOut.Value = GetValue;
					ActivateTrigger();
					break;
				// Nothing is written to the notification or to LocalNotificationOut here.
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
