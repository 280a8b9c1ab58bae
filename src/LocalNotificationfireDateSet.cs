/*
 * Writes the DateTime from the fireDate input into a LocalNotification and outputs that same
 * object. OnInitializeDefaultData registers the Exit and Error triggers. In fires the
 * parameterless trigger after the write, or fires Error when the notification input is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets fireDate (DateTime) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("fireDate", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets fireDate (DateTime) property of LocalNotification")]
	public class LocalNotificationfireDateSet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// fireDate(DateTime)
		///</summary> 
		[Parameter(VariableType.Input, typeof(DateTime), Name = "fireDate")]
		public Variable fireDateIn;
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
				// DateTime is a value type, so this cast needs the input to hold a DateTime. An
				// empty input or another type throws here instead of taking the Error branch.
				GetValue.fireDate = (DateTime)fireDateIn.Value;
					// The output gets the same notification reference that was just changed, not a
					// new object.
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
