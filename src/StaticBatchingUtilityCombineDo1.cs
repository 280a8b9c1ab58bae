/*
 * Batches the GameObjects in gos under staticBatchRoot through StaticBatchingUtility.Combine. It
 * then copies both inputs unchanged to their outputs and fires the default trigger, followed by
 * the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"StaticBatchingUtility.Combine()

Input parameters:
 - gos (GameObject[])
 - staticBatchRoot (GameObject)

Output parameters:
 - gos (GameObject[])
 - staticBatchRoot (GameObject)
")]
	[VisualLogicBlock("Combine", "UnityEngine/StaticBatchingUtility", ParentName = "StaticBatchingUtility Do")]
	public class StaticBatchingUtilityCombineDo1 : LogicBlock
	{
		public Variable gosIn;
		public Variable gosOut;
		public Variable staticBatchRootIn;
		public Variable staticBatchRootOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The value must be a real GameObject[]; an object[] holding GameObjects still throws
			// InvalidCastException. With no try here, failures from the call leave the block and
			// no output is written.
			StaticBatchingUtility.Combine((GameObject[])gosIn.Value, (GameObject)staticBatchRootIn.Value);

			// These assignments come after Combine, so the outputs change only when the call
			// returns normally.
			gosOut.Value = gosIn.Value;
			staticBatchRootOut.Value = staticBatchRootIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
