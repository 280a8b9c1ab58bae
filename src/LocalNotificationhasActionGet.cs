/*
 * Reads the hasAction Boolean of the LocalNotification on the input port and sends it to the
 * hasAction output. OnInitializeDefaultData registers Exit and Error. In fills the output and
 * fires the parameterless trigger, or reports "LocalNotification is NULL" through the error output
 * and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hasAction (Boolean) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("hasAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return hasAction (Boolean) property of LocalNotification")]
	public class LocalNotificationhasActionGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// hasAction(Boolean)
		///</summary> 
		[Parameter(VariableType.Output, typeof(Boolean), Name = "hasAction")]
		public Variable hasactionOut;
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
			// For example, a LocalNotification input gives 1 and its hasAction is copied. A null
			// input, or an object of another type, gives 0.
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				hasactionOut.Value = GetValue.hasAction;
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
