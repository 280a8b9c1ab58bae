/*
 * Calls UnityEngine.Caching.ResetNoBackupFlag for a url and version, which returns nothing. It
 * then echoes both inputs to their outputs. It always leaves through Exit, immediately followed by
 * any custom triggers this block is configured with.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Caching.ResetNoBackupFlag()

Input parameters:
 - url (String)
 - version (Int32)

Output parameters:
 - url (String)
 - version (Int32)
")]
	[VisualLogicBlock("ResetNoBackupFlag", @"UnityEngine/Caching", ParentName="Caching Do")]
	public class CachingResetNoBackupFlagDo : LogicBlock
	{		
		public Variable urlIn;
		
		public Variable urlOut;
		
		public Variable versionIn;
		
		public Variable versionOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
		    // versionIn must be a boxed int, since the unboxing cast does not convert from other
		    // numeric types.
		    global::UnityEngine.Caching.ResetNoBackupFlag((string)urlIn.Value,(int)versionIn.Value);
		    urlOut.Value = urlIn.Value;
		    versionOut.Value = versionIn.Value;
		    ActivateTrigger();
		    // This runs right after the default trigger, so custom triggers fire after the Exit
		    // path rather than instead of it.
		    ActivateCustomTriggers();
			}
		
		/// <summary>
		/// Returning true unconditionally opts every instance of this block into the custom
		/// triggers fired by In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			bool result = true;
			return result;
		}
	}
}
