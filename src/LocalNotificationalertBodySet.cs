/*
 * Stores the alertBody input string on a LocalNotification and hands the same object to the
 * LocalNotification output. OnInitializeDefaultData registers the Exit and Error triggers used by
 * In. Success fires the parameterless trigger and a missing notification fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets alertBody (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("alertBody", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets alertBody (String) property of LocalNotification")]
	public class LocalNotificationalertBodySet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// alertBody(String)
		///</summary> 
		[Parameter(VariableType.Input, typeof(String), Name = "alertBody")]
		public Variable alertBodyIn;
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
				// The String cast lets a null input through, which sets alertBody to null. A
				// non-string value throws here instead.
				GetValue.alertBody = (String)alertBodyIn.Value;
					// The property is written before the object is placed on the output and before
					// the trigger fires, so the output already carries the new alertBody when the
					// trigger fires.
					LocalNotificationOut.Value = GetValue;
					ActivateTrigger();
					break;
				// Neither the property nor the output is touched on this path, so the output keeps
				// whatever an earlier call put there.
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
