/*
 * Captures the current stack trace as a string on entry. It then fires the plain trigger and after
 * it any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"StackTraceUtility.ExtractStackTrace()

Output parameters:
 - result (String)
")]
	[VisualLogicBlock("ExtractStackTrace", "UnityEngine/StackTraceUtility", ParentName = "StackTraceUtility Do")]
	public class StackTraceUtilityExtractStackTraceDo : LogicBlock
	{
		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The trace is taken at the moment In runs, so it shows the call path that entered
			// this block.
			result.Value = StackTraceUtility.ExtractStackTrace();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
