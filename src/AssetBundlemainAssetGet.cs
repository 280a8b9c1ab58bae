/*
 * Reads the mainAsset property of an AssetBundle input into mainassetOut. If the input is null, of
 * another type, or a destroyed bundle, "AssetBundle is NULL" goes to errorMessage and "Error"
 * fires. Otherwise the main asset is written and the default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return mainAsset (UnityEngine.Object) property of AssetBundle
	/// </summary>
	[VisualLogicBlock("mainAsset", "UnityEngine/AssetBundle", ParentName = "AssetBundle Get")]
	[VisualLogicBlockDescription ("Return mainAsset (UnityEngine.Object) property of AssetBundle")]
	public class AssetBundlemainAssetGet : LogicBlock
	{
		public Variable AssetBundleIn;
		public Variable mainassetOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			if(true)
			{
				// Because the as cast and Unity's equality both yield null here, one check covers
				// every unusable input.
				var i0 = AssetBundleIn.Value as UnityEngine.AssetBundle;
				if (i0 == null) {
					errorMessage.Value = "AssetBundle is NULL";
					base.ActivateTrigger ("Error");
				}
				else if(true)
				{
					// The output is written before the trigger so the next block can read it.
					mainassetOut.Value = i0.mainAsset;
					base.ActivateTrigger ();
				}
			}
		}
	}
}
