/*
 * Reads the isDone flag of an AssetBundleCreateRequest and outputs it as a boolean, continuing on
 * the default trigger. Without a valid request it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isDone", "UnityEngine/AssetBundleCreateRequest", ParentName = "[Inherited] AssetBundleCreateRequest Get")]
	[VisualLogicBlockDescription("Return isDone (Boolean) property of AssetBundleCreateRequest")]
	public class AssetBundleCreateRequestisDoneGet : LogicBlock
	{ 
		public Variable AssetBundleCreateRequestIn = new Variable();
		public Variable isdoneOut = new Variable();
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
			// The switch maps the null test to 1 or 0, so it works as an if/else: 1 reads the
			// property and 0 reports the error. A wrong-typed input also arrives as null through
			// the as cast.
			switch(tmp_AssetBundleCreateRequestIn != null ? 1 : 0)
			{
				case 1:
					isdoneOut.Value = tmp_AssetBundleCreateRequestIn.isDone;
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
