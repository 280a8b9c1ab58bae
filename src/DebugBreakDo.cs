/*
 * Pauses the Unity Editor through Debug.Break when In fires, then continues to the Exit trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Debug.Break()

")]
	[VisualLogicBlock("Break", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugBreakDo : LogicBlock
	{

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Debug.Break();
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
