/*
 * Reads the height field from the Resolution held by ResolutionIn into heightOut, then runs
 * ActivateTrigger and ActivateCustomTriggers in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return height (Int32) property of Resolution")]
	/// <summary>
	/// name=height
	/// path=UnityEngine/Resolution
	/// parent=Resolution Get
	/// </summary>
	[VisualLogicBlock("height", "UnityEngine/Resolution", ParentName="Resolution Get")]
	public class ResolutionheightGet : LogicBlock
	{
		public Variable ResolutionIn;
		public Variable heightOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Property 
			UnityEngine.Resolution coreResolutionIn = (UnityEngine.Resolution)ResolutionIn.Value;
			// The cast above unboxes a copy of the struct. If ResolutionIn holds null or a
			// non-Resolution value, it throws there, so heightOut and the triggers are left
			// untouched.
			heightOut.Value = coreResolutionIn.height;

			// Activate Triggers
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}
		
	     public override bool GetUseCustomTriggers()
	     {
	          return true;
	     }
	}
}
