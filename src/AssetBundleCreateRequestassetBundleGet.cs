/*
 * Reads the assetBundle property from an incoming AssetBundleCreateRequest, writes it to
 * assetbundleOut and continues on the default trigger. A missing input goes to the Error trigger
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("assetBundle", "UnityEngine/AssetBundleCreateRequest", ParentName = "AssetBundleCreateRequest Get")]
	[VisualLogicBlockDescription("Return assetBundle (AssetBundle) property of AssetBundleCreateRequest")]
	public class AssetBundleCreateRequestassetBundleGet : LogicBlock
	{ 
		public Variable AssetBundleCreateRequestIn = new Variable();
		public Variable assetbundleOut = new Variable();
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast yields null both for a null input and for a value of another type, so
			// either case takes the Error branch rather than throwing.
			AssetBundleCreateRequest tmp_AssetBundleCreateRequestIn = AssetBundleCreateRequestIn.Value as AssetBundleCreateRequest;
			switch(tmp_AssetBundleCreateRequestIn != null ? 1 : 0)
			{
				case 1:
					assetbundleOut.Value = tmp_AssetBundleCreateRequestIn.assetBundle;
					ActivateTrigger();
					break;
				case 0:
					errorMessage.Value = "AssetBundleCreateRequest is NULL";
					ActivateTrigger("Error");
					break;
			}
		}
	}
}
