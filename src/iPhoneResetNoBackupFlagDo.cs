/*
 * Calls iPhone.ResetNoBackupFlag on the given file path, mirrors the path to the output and fires
 * the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ResetNoBackupFlag", "UnityEngine/iPhone", ParentName = "iPhone Do")]
	[VisualLogicBlockDescription(@"iPhone.ResetNoBackupFlag()

Input parameters:
 - path (String)

Output parameters:
 - path (String)
")]
	public class iPhoneResetNoBackupFlagDo : LogicBlock
	{
		public Variable pathIn;
		public Variable pathOut;
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]	
		public void In()
		{	
			// The string cast lets null through to Unity; a non-string value throws
			// InvalidCastException before any output or trigger.
			iPhone.ResetNoBackupFlag((string)pathIn.Value);
			pathOut.Value = pathIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}	
}
