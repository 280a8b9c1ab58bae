/*
 * Logs the message input as an error in the Unity Console through Debug.LogError when In fires. It
 * passes the message through to its output, then fires Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Debug.LogError()

Input parameters:
 - message (Object)

Output parameters:
 - message (System.Object)
")]
	[VisualLogicBlock("LogError", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugLogErrorDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(object), Name = "message")]
		public Variable messageIn;
		[Parameter(VariableType.Out, typeof(object), Name = "message")]
		public Variable messageOut;



		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Any object is accepted here, and Unity logs its string form.
			UnityEngine.Debug.LogError((object)messageIn.Value);
			// Set before the triggers fire so that chained blocks read the same message.
			messageOut.Value = messageIn.Value;
			ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
