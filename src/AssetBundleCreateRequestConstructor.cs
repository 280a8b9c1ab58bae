/*
 * Creates a new AssetBundleCreateRequest and hands it out through result, firing the default
 * trigger on success. If anything in the try block throws, it sets a fixed errorMessage and fires
 * the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/AssetBundleCreateRequest", ParentName = "AssetBundleCreateRequest Create")]
	[VisualLogicBlockDescription(@"AssetBundleCreateRequest Constructor

Output parameters:
 - result (Instance of AssetBundleCreateRequest)
 - errorMessage (String)
")]
	public class AssetBundleCreateRequestConstructor : LogicBlock
	{ 
		public Variable result = new Variable();
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The catch also wraps ActivateTrigger(), so an exception thrown during that call is
			// reported the same way, after result was already set.
			try
			{ 
				result.Value = new AssetBundleCreateRequest();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
