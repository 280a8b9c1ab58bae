/*
 * Reports the float progress of an AssetBundleCreateRequest through progressOut and continues on
 * the default trigger. When the input is not a request, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("progress", "UnityEngine/AssetBundleCreateRequest", ParentName = "[Inherited] AssetBundleCreateRequest Get")]
	[VisualLogicBlockDescription("Return progress (Single) property of AssetBundleCreateRequest")]
	public class AssetBundleCreateRequestprogressGet : LogicBlock
	{ 
		public Variable AssetBundleCreateRequestIn = new Variable();
		public Variable progressOut = new Variable();
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			AssetBundleCreateRequest tmp_AssetBundleCreateRequestIn = AssetBundleCreateRequestIn.Value as AssetBundleCreateRequest;
			// Case 1 is a real request; case 0 covers both a null input and a value of another
			// type, since the as cast above turns either into null.
			switch(tmp_AssetBundleCreateRequestIn != null ? 1 : 0)
			{
				case 1:
					progressOut.Value = tmp_AssetBundleCreateRequestIn.progress;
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
