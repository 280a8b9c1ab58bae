/*
 * Reads the userInfo dictionary from a LocalNotification into an IDictionary output, or fires
 * Error when the input does not hold a LocalNotification.
 */
using System.Collections;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return userInfo (IDictionary) property of LocalNotification")]
	[VisualLogicBlock("userInfo", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	public class LocalNotificationuserInfoGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		[Parameter(VariableType.Output, typeof(System.Collections.IDictionary), Name = "userInfo")]
		public Variable userinfoOut;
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
			// as maps null and any other type to null, so a bad input goes to Error instead of
			// throwing an exception.
			var instance = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			if( instance != null )
			{
				// The output receives whatever userInfo returns, including null, and the success
				// trigger fires in either case.
				userinfoOut.Value = instance.userInfo;
				ActivateTrigger();
			}
			else
			{
				// The message says NULL even when the input held an object of another type,
				// because as does not tell the two cases apart.
				errorMessage.Value = "LocalNotification is NULL";
				ActivateTrigger( "Error" );
			}	
		}	
	}
}
