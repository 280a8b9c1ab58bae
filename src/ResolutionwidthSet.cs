/*
 * Emits a modified copy of the incoming Resolution whose width comes from widthIn, leaving the
 * source value as it was, then fires the plain and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets width (Int32) property of Resolution")]
	/// <summary>
	/// name=width
	/// path=UnityEngine/Resolution
	/// parent=Resolution Set
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/Resolution", ParentName="Resolution Set")]
	public class ResolutionwidthSet : LogicBlock
	{
		public Variable ResolutionIn;
		public Variable widthIn;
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
			// Only the local struct copy changes, and the edited value reaches the graph solely
			// through ResolutionOut on the next line. widthIn must be a boxed int.
			coreResolutionIn.width = (int)widthIn.Value;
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
