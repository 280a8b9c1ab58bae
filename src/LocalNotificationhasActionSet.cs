/*
 * Sets the hasAction flag on a LocalNotification from the Boolean input and returns the same
 * object on the LocalNotification output. OnInitializeDefaultData registers Exit and Error. In
 * fires the parameterless trigger once the flag is written, or fires Error when no notification is
 * given.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hasAction (Boolean) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("hasAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets hasAction (Boolean) property of LocalNotification")]
	public class LocalNotificationhasActionSet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// hasAction(Boolean)
		///</summary> 
		[Parameter(VariableType.Input, typeof(Boolean), Name = "hasAction")]
		public Variable hasActionIn;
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
				// The Boolean cast needs a Boolean in the input. An empty input cannot become
				// false and throws here, and so does any other type.
				GetValue.hasAction = (Boolean)hasActionIn.Value;
					// The same reference goes out, so the notification seen downstream and the one
					// held by the input are one object.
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
