/*
 * Assigns the input to the static Network.incomingPassword when In fires. It then calls
 * ActivateTrigger, and calls ActivateCustomTriggers because GetUseCustomTriggers returns true.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Sets incomingPassword (String) property of Network")]
	[VisualLogicBlock ("incomingPassword", "UnityEngine/Network", ParentName = "Network Set")]
	public class NetworkincomingPasswordSet : LogicBlock
	{
		public Variable incomingPassword;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");		
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null input casts to a null string. A value of any non-string type throws
			// InvalidCastException before either trigger call.
			Network.incomingPassword = (string)incomingPassword.Value;
			ActivateTrigger ();
    		ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
