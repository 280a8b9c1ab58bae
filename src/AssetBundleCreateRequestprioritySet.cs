/*
 * Writes a new priority onto an AssetBundleCreateRequest and passes the same request on through
 * AssetBundleCreateRequestOut. A missing request ends on the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("priority", "UnityEngine/AssetBundleCreateRequest", ParentName = "[Inherited] AssetBundleCreateRequest Set")]
	[VisualLogicBlockDescription("Sets priority (Int32) property of AssetBundleCreateRequest")]
	public class AssetBundleCreateRequestprioritySet : LogicBlock
	{ 
		public Variable AssetBundleCreateRequestIn = new Variable();
		public Variable priorityIn = new Variable();
		public Variable AssetBundleCreateRequestOut = new Variable();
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
			switch(tmp_AssetBundleCreateRequestIn != null ? 1 : 0)
			{
				case 1:
					// The (int) cast unboxes, so priorityIn must hold a boxed int; null or another
					// numeric type throws here, before any output or trigger is set.
					tmp_AssetBundleCreateRequestIn.priority = (int)priorityIn.Value;
					// The request is a class, so the change above already lands on the shared
					// object; this output only passes that same instance along.
					AssetBundleCreateRequestOut.Value = tmp_AssetBundleCreateRequestIn;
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
