/*
 * Reads the alertLaunchImage string from the LocalNotification on the input port and puts it on
 * the alertLaunchImage output. OnInitializeDefaultData registers the Exit and Error triggers. In
 * fills the output and then fires the parameterless trigger, or writes "LocalNotification is NULL"
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return alertLaunchImage (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("alertLaunchImage", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return alertLaunchImage (String) property of LocalNotification")]
	public class LocalNotificationalertLaunchImageGet : LogicBlock
	{
		/// <summary>
		/// LocalNotification(UnityEngine.LocalNotification)
		///</summary> 
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		/// <summary>
		/// alertLaunchImage(String)
		///</summary> 
		[Parameter(VariableType.Output, typeof(String), Name = "alertLaunchImage")]
		public Variable alertlaunchimageOut;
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
			// Only 1 or 0 can come out of this test, so exactly one case runs on every call.
			switch (GetValue != null ? 1 : 0)
			{
				case 1:
				alertlaunchimageOut.Value = GetValue.alertLaunchImage;
					ActivateTrigger();
					break;
				// The alertLaunchImage output is left unwritten here and keeps its previous value.
				case 0:
					errorMessage.Value = "LocalNotification is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
