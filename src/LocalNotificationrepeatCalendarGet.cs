/*
 * Reads the repeatCalendar value, a CalendarIdentifier, from the LocalNotification on the input
 * port and puts it on the repeatCalendar output. OnInitializeDefaultData registers the Exit and
 * Error triggers. In fills the output before firing the parameterless trigger, or sets the error
 * text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return repeatCalendar (CalendarIdentifier) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("repeatCalendar", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return repeatCalendar (CalendarIdentifier) property of LocalNotification")]
	public class LocalNotificationrepeatCalendarGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// repeatCalendar(CalendarIdentifier)
		///</summary> 
		[Parameter(VariableType.Output, typeof(UnityEngine.CalendarIdentifier), Name = "repeatCalendar")]
		public Variable repeatcalendarOut;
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
			// The as cast yields null both when the input is empty and when it holds something
			// other than a LocalNotification.
			UnityEngine.LocalNotification GetValue = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				repeatcalendarOut.Value = GetValue.repeatCalendar;
					ActivateTrigger();
					break;
				// On this path the repeatCalendar output is not written and keeps its earlier
				// value.
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
