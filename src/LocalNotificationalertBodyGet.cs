/*
 * Fetches the alertBody text of the LocalNotification on the input port and exposes it as the
 * alertBody output. In relies on the Exit and Error triggers registered by
 * OnInitializeDefaultData. It fills the output before firing the parameterless trigger, or it sets
 * the error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return alertBody (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("alertBody", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return alertBody (String) property of LocalNotification")]
	public class LocalNotificationalertBodyGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// alertBody(String)
		///</summary> 
		[Parameter(VariableType.Output, typeof(String), Name = "alertBody")]
		public Variable alertbodyOut;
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
			// For example, a LocalNotification input gives 1 and takes the property branch. An
			// empty input, or a string, fails the as cast and gives 0.
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				alertbodyOut.Value = GetValue.alertBody;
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
