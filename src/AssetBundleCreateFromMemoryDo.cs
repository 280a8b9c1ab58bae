/*
 * Exposes AssetBundle.CreateFromMemory as a visual logic block. In passes the byte array input to
 * Unity and stores the returned AssetBundleCreateRequest in result. It copies the array to
 * binaryOut, then fires the default trigger and afterwards the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CreateFromMemory", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	[VisualLogicBlockDescription ("AssetBundle.CreateFromMemory()\r\n\r\nInput parameters:\r\n - binary (Byte[])\r\n\r\nOutput parameters:\r\n - binary (Byte[])\r\n - result (AssetBundleCreateRequest)\r\n")]
	public class AssetBundleCreateFromMemoryDo : LogicBlock
	{
		public Variable binaryIn;
		public Variable binaryOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
		}

		/// <summary>
		/// Returning true enables the custom triggers that In fires last.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		[EntryTrigger]
		public void In ()
		{
			result.Value = UnityEngine.AssetBundle.CreateFromMemory((byte[])binaryIn.Value);
			binaryOut.Value = binaryIn.Value;
			base.ActivateTrigger ();
			base.ActivateCustomTriggers();
		}
	}
}
