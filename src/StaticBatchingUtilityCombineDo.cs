/*
 * Runs StaticBatchingUtility.Combine on the root GameObject, which batches the static meshes
 * beneath it, then passes the same root to staticBatchRootOut. The default trigger fires first,
 * then the custom triggers; no Error trigger exists, so exceptions are not caught here.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"StaticBatchingUtility.Combine()

Input parameters:
 - staticBatchRoot (GameObject)

Output parameters:
 - staticBatchRoot (GameObject)
")]
	[VisualLogicBlock("Combine", "UnityEngine/StaticBatchingUtility", ParentName = "StaticBatchingUtility Do")]
	public class StaticBatchingUtilityCombineDo : LogicBlock
	{
		public Variable staticBatchRootIn;
		public Variable staticBatchRootOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A value that is not a GameObject makes this cast throw InvalidCastException.
			StaticBatchingUtility.Combine((GameObject)staticBatchRootIn.Value);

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
