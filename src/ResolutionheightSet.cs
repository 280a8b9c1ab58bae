/*
 * Emits on ResolutionOut a copy of the incoming Resolution whose height is replaced by heightIn,
 * then runs the plain trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets height (Int32) property of Resolution")]
	/// <summary>
	/// name=height
	/// path=UnityEngine/Resolution
	/// parent=Resolution Set
	/// </summary>
	[VisualLogicBlock("height", "UnityEngine/Resolution", ParentName="Resolution Set")]
	public class ResolutionheightSet : LogicBlock
	{
		public Variable ResolutionIn;
		public Variable heightIn;
		public Variable ResolutionOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Property 
			UnityEngine.Resolution coreResolutionIn = (UnityEngine.Resolution)ResolutionIn.Value;
			// Resolution is a struct, so this edits only the local unboxed copy and ResolutionIn
			// keeps its old height. heightIn must hold a boxed int, or the cast throws.
			coreResolutionIn.height = (int)heightIn.Value;
			ResolutionOut.Value = coreResolutionIn;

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
