/*
 * Calls iPhone.SetNoBackupFlag on the given file path, mirrors the path to the output and fires
 * the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetNoBackupFlag", "UnityEngine/iPhone", ParentName = "iPhone Do")]
	[VisualLogicBlockDescription(@"iPhone.SetNoBackupFlag()

Input parameters:
 - path (String)

Output parameters:
 - path (String)
")]
	public class iPhoneSetNoBackupFlagDo : LogicBlock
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
			// InvalidCastException, so the output and the triggers are skipped.
			iPhone.SetNoBackupFlag((string)pathIn.Value);
			pathOut.Value = pathIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}	
}
