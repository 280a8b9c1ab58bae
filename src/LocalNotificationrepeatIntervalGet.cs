/*
 * Reads the repeatInterval value, a CalendarUnit, from the LocalNotification on the input port and
 * copies it to the repeatInterval output. OnInitializeDefaultData registers the Exit and Error
 * triggers. In fills the output and fires the parameterless trigger, or writes "LocalNotification
 * is NULL" and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return repeatInterval (CalendarUnit) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("repeatInterval", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return repeatInterval (CalendarUnit) property of LocalNotification")]
	public class LocalNotificationrepeatIntervalGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// repeatInterval(CalendarUnit)
		///</summary> 
		[Parameter(VariableType.Output, typeof(UnityEngine.CalendarUnit), Name = "repeatInterval")]
		public Variable repeatintervalOut;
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
			// For example, a LocalNotification input gives 1 and its repeatInterval is read. An
			// empty input gives 0 and leads to the error branch.
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				repeatintervalOut.Value = GetValue.repeatInterval;
					ActivateTrigger();
					break;
				// The repeatInterval output is left as it was on this path.
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
