/*
 * Calls Debug.DebugBreak, which breaks into an attached native debugger, when In fires, then
 * continues to Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Debug.DebugBreak()

")]
	[VisualLogicBlock("DebugBreak", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugDebugBreakDo : LogicBlock
	{

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Debug.DebugBreak();
			ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true so that the Exit trigger registered at initialization is used.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
