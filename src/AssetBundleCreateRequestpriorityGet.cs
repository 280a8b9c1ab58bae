/*
 * Outputs the integer priority of an AssetBundleCreateRequest through priorityOut and fires the
 * default trigger. When no request is supplied, it fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("priority", "UnityEngine/AssetBundleCreateRequest", ParentName = "[Inherited] AssetBundleCreateRequest Get")]
	[VisualLogicBlockDescription("Return priority (Int32) property of AssetBundleCreateRequest")]
	public class AssetBundleCreateRequestpriorityGet : LogicBlock
	{ 
		public Variable AssetBundleCreateRequestIn = new Variable();
		public Variable priorityOut = new Variable();
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// Any value that is not an AssetBundleCreateRequest, including null, becomes null here
			// and is reported as a NULL request, so that message also covers a wrong type.
			AssetBundleCreateRequest tmp_AssetBundleCreateRequestIn = AssetBundleCreateRequestIn.Value as AssetBundleCreateRequest;
			switch(tmp_AssetBundleCreateRequestIn != null ? 1 : 0)
			{
				case 1:
					priorityOut.Value = tmp_AssetBundleCreateRequestIn.priority;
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
