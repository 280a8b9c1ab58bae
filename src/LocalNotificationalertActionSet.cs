/*
 * Writes the string from the alertAction input into a LocalNotification and passes that same
 * object on through the LocalNotification output. OnInitializeDefaultData registers Exit and
 * Error. In fires the parameterless trigger after the write, or fires Error when no notification
 * arrives.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets alertAction (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("alertAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets alertAction (String) property of LocalNotification")]
	public class LocalNotificationalertActionSet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// alertAction(String)
		///</summary> 
		[Parameter(VariableType.Input, typeof(String), Name = "alertAction")]
		public Variable alertActionIn;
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
				// A null alertAction input passes through the String cast as null. A value of
				// another type makes the cast throw instead of reaching the Error branch.
				GetValue.alertAction = (String)alertActionIn.Value;
					// LocalNotification is a reference type, so the output holds the very object
					// that was changed. The change is also visible wherever the input object is
					// held.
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
