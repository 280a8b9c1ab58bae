/*
 * Reads the width field from the Resolution held by ResolutionIn into widthOut, then runs
 * ActivateTrigger followed by ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return width (Int32) property of Resolution")]
	/// <summary>
	/// name=width
	/// path=UnityEngine/Resolution
	/// parent=Resolution Get
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/Resolution", ParentName="Resolution Get")]
	public class ResolutionwidthGet : LogicBlock
	{
		public Variable ResolutionIn;
		public Variable widthOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Property 
			UnityEngine.Resolution coreResolutionIn = (UnityEngine.Resolution)ResolutionIn.Value;
			// The cast above unboxes a copy. A null or wrongly typed ResolutionIn value throws
			// there, which leaves widthOut and the triggers untouched.
			widthOut.Value = coreResolutionIn.width;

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
