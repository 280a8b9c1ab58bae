/*
 * Exposes AssetBundle.CreateFromFile as a visual logic block. In loads a bundle from the path
 * input and stores it in result. It copies the path to pathOut, then fires the default trigger
 * followed by the block's custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CreateFromFile", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	[VisualLogicBlockDescription ("AssetBundle.CreateFromFile()\r\n\r\nInput parameters:\r\n - path (String)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - result (AssetBundle)\r\n")]
	public class AssetBundleCreateFromFileDo : LogicBlock
	{
		public Variable pathIn;
		public Variable pathOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		/// <summary>
		/// Returning true opts this block into custom triggers, which In fires through
		/// ActivateCustomTriggers after the default trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		[EntryTrigger]
		public void In ()
		{
			result.Value = UnityEngine.AssetBundle.CreateFromFile((string)pathIn.Value);
			pathOut.Value = pathIn.Value;
			base.ActivateTrigger ();
			base.ActivateCustomTriggers();
		}
	}
}
