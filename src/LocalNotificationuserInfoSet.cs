/*
 * Replaces the userInfo dictionary of an existing LocalNotification and forwards the same object,
 * or fires Error when the input holds no LocalNotification.
 */
using System.Collections;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets userInfo (IDictionary) property of LocalNotification")]
	[VisualLogicBlock("userInfo", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	public class LocalNotificationuserInfoSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		[Parameter(VariableType.Input, typeof(System.Collections.IDictionary), Name = "userInfo")]
		public Variable userInfoIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// as turns a null input or a value of another type into null, so both end up on the
			// Error trigger.
			var instance = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			if( instance != null )
			{
				// This reference cast lets null through, which assigns null to userInfo, but an
				// object that is not an IDictionary throws InvalidCastException.
				instance.userInfo = (System.Collections.IDictionary) userInfoIn.Value;
				// The changed notification itself is passed on, so every holder of this reference
				// sees the new userInfo.
				LocalNotificationOut.Value = instance;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "LocalNotification is NULL";
				ActivateTrigger( "Error" );
			}	
		}	
	}
}
