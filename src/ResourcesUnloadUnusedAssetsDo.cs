/*
 * Starts Resources.UnloadUnusedAssets from a block and stores the returned AsyncOperation in
 * result before firing the triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("UnloadUnusedAssets", "UnityEngine/Resources", ParentName = "Resources Do")]
	[VisualLogicBlockDescription(
	@"Resources.UnloadUnusedAssets()

Output parameters:
 - result (AsyncOperation)
")]
	public class ResourcesUnloadUnusedAssetsDo : LogicBlock
	{

		public Variable result;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}



		/// <summary>
		/// Unloads all assets that are not used.
		/// https://docs.unity3d.com/ScriptReference/Resources.UnloadUnusedAssets.html
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			// The unload runs asynchronously, so the triggers fire before it finishes; check
			// result's isDone if later steps need the memory freed.
			result.Value = Resources.UnloadUnusedAssets();

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		#region customtriggers
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		#endregion
	}
}
