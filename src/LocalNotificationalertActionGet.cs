/*
 * Reads the alertAction string of a LocalNotification from the input port and copies it to the
 * alertAction output. OnInitializeDefaultData registers the Exit and Error triggers that In fires.
 * On success the output is filled before the parameterless trigger fires. Otherwise an error text
 * is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return alertAction (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("alertAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return alertAction (String) property of LocalNotification")]
	public class LocalNotificationalertActionGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// alertAction(String)
		///</summary> 
		[Parameter(VariableType.Output, typeof(String), Name = "alertAction")]
		public Variable alertactionOut;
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
			// The as cast gives null for an empty input and for any value that is not a
			// LocalNotification, so both go to the error case.
			UnityEngine.LocalNotification GetValue = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				alertactionOut.Value = GetValue.alertAction;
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
