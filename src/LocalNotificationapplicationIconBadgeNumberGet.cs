/*
 * Reads a LocalNotification's badge number into an int output, or fires Error when the input does
 * not hold a LocalNotification.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("applicationIconBadgeNumber", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return applicationIconBadgeNumber (Int32) property of LocalNotification")]
	public class LocalNotificationapplicationIconBadgeNumberGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.LocalNotification), Name = "LocalNotification")]
		public Variable LocalNotificationIn;
		[Parameter(VariableType.Output, typeof(int), Name = "applicationIconBadgeNumber")]
		public Variable applicationiconbadgenumberOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			// Exit and Error are both registered because In fires exactly one of them, depending
			// on the null check below.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// A wrong type and null both turn into null here through as, so an input wired wrongly
			// reaches Error instead of throwing an exception.
			var instance = LocalNotificationIn.Value as UnityEngine.LocalNotification;
			if( instance != null )
			{
				// Nothing is written to errorMessage on this path, so it keeps whatever an earlier
				// failed run left in it.
				applicationiconbadgenumberOut.Value = instance.applicationIconBadgeNumber;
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
