/*
 * Exposes two read-only properties of a Unity RemoteNotification, its alertBody string and its
 * hasAction flag, as separate visual logic blocks in the "RemoteNotification Get" group. Each
 * block registers an Exit and an Error output when initialized. When its entry trigger fires, it
 * casts the incoming value and, on success, copies the property into its Out variable and fires
 * the argumentless trigger. When the input is missing it writes a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("alertBody", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
	[VisualLogicBlockDescription("Return alertBody (String) property of RemoteNotification")]
    public class RemoteNotificationalertBodyGet :LogicBlock
    {
		public Variable RemoteNotificationIn;
		
		[Parameter(VariableType.Instance, typeof(string), Name = "alertBody")]
		public Variable alertbodyOut;
		
		[Parameter(VariableType.Instance, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
       public override void OnInitializeDefaultData()
       {       
           RegisterOutputTrigger( "Exit");
           RegisterOutputTrigger( "Error");
       }
        
        [EntryTrigger]
        public void In()
        {
			// The as-cast gives null both when the input holds null and when it holds an object of
			// another type, so both cases take the Error branch instead of throwing.
			var RemoteNotificationInstance = RemoteNotificationIn.Value as RemoteNotification;
			
			if (RemoteNotificationInstance != null)
			{
				alertbodyOut.Value = RemoteNotificationInstance.alertBody;
				ActivateTrigger();
			}
	        else
	        {
				// The message is the same for a missing input and a mistyped one, and alertbodyOut
				// keeps whatever value it held before.
				errorMessage.Value = "RemoteNotification is NULL";
				ActivateTrigger("Error");
			}
        }
    }
    
	[VisualLogicBlock("hasAction", "UnityEngine/RemoteNotification", ParentName = "RemoteNotification Get")]
	[VisualLogicBlockDescription("Return hasAction (Boolean) property of RemoteNotification")]
    public class RemoteNotificationhasActionGet :LogicBlock
    {
		public Variable RemoteNotificationIn;
		
		[Parameter(VariableType.Instance, typeof(bool), Name = "hasAction")]
		public Variable hasactionOut;
		
		[Parameter(VariableType.Instance, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
       public override void OnInitializeDefaultData()
       {       
           RegisterOutputTrigger( "Exit");
           RegisterOutputTrigger( "Error");
       }
        
        [EntryTrigger]
        public void In()
        {
			var RemoteNotificationInstance = RemoteNotificationIn.Value as RemoteNotification;
			
			if (RemoteNotificationInstance != null)
			{
				hasactionOut.Value = RemoteNotificationInstance.hasAction;
				ActivateTrigger();
			}
	        else
	        {
				errorMessage.Value = "RemoteNotification is NULL";
				ActivateTrigger("Error");
			}
        }
    }
}
