/*
 * Turns an exception input into its string form with StackTraceUtility.ExtractStringFromException.
 * The input is passed through unchanged to exceptionOut. The plain trigger fires first, then any
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"StackTraceUtility.ExtractStringFromException()

Input parameters:
 - exception (Object)

Output parameters:
 - exception (System.Object)
 - result (String)
")]
	[VisualLogicBlock("ExtractStringFromException", "UnityEngine/StackTraceUtility", ParentName = "StackTraceUtility Do")]
	public class StackTraceUtilityExtractStringFromExceptionDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(object), Name = "exception")]
		public Variable exceptionIn;

		[Parameter(VariableType.Output, typeof(object), Name = "exception")]
		public Variable exceptionOut;

		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The value goes in as object with no cast or type check, so this block never sends a
			// bad input to an error path. The result depends on how the library call handles
			// whatever value it receives.
			result.Value = StackTraceUtility.ExtractStringFromException(exceptionIn.Value);
			exceptionOut.Value = exceptionIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
