/*
 * Copies the fireDate DateTime of the LocalNotification on the input port to the fireDate output.
 * OnInitializeDefaultData registers Exit and Error. In fills the output before firing the
 * parameterless trigger, or sets an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return fireDate (DateTime) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("fireDate", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return fireDate (DateTime) property of LocalNotification")]
	public class LocalNotificationfireDateGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// fireDate(DateTime)
		///</summary> 
		[Parameter(VariableType.Output, typeof(DateTime), Name = "fireDate")]
		public Variable firedateOut;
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
			// The as cast turns both an empty input and a value of another type into null, so both
			// end in the NULL message.
			UnityEngine.LocalNotification GetValue = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				firedateOut.Value = GetValue.fireDate;
					ActivateTrigger();
					break;
				// The errorMessage output is written only on this path. A later successful call
				// does not clear it.
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
