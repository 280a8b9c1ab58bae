/*
 * Logs the message input as an error with Debug.LogError together with a context object, which the
 * Unity Console highlights when the entry is selected. Both inputs pass through to their outputs
 * before Exit fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Debug.LogError()

Input parameters:
 - message (Object)
 - context (Object)

Output parameters:
 - message (System.Object)
 - context (UnityEngine.Object)
")]
	[VisualLogicBlock("LogError", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugLogErrorDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(object), Name = "message")]
		public Variable messageIn;
		[Parameter(VariableType.Out, typeof(object), Name = "message")]
		public Variable messageOut;
		public Variable contextIn;
		public Variable contextOut;



		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The reference cast lets a null context through but fails on any value that is not a
			// UnityEngine.Object.
			UnityEngine.Debug.LogError((object)messageIn.Value, (UnityEngine.Object)contextIn.Value);
			messageOut.Value = messageIn.Value;
			contextOut.Value = contextIn.Value;
			ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
