/*
 * Wraps NetworkView.CompareTag as a logic block that branches on its answer. In casts
 * NetworkViewIn to a NetworkView and compares that object's tag with tagIn. It stores the bool in
 * result, passes the tag through to tagOut, and then fires either the no-name trigger or FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls CompareTag on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="tag">tag</param>
	/// <param name="tag">tag</param>
	/// <param name="result">result</param>
	[VisualLogicBlock( "CompareTag" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.CompareTag()

Input parameters:
 - NetworkView Instance (NetworkView)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class NetworkViewCompareTagDo : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(string), Name = "tag" )]
		public Variable tagIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "tag" )]
		public Variable tagOut;
		[Parameter( VariableType.LocalInput, typeof(bool), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast with no null check, so the input must already hold a
			// NetworkView; a value of another type throws InvalidCastException here.
			UnityEngine.NetworkView component = (UnityEngine.NetworkView)NetworkViewIn.Value;
			result.Value = (bool)component.CompareTag( (string)tagIn.Value );
			tagOut.Value = tagIn.Value;
			if( (bool)result.Value )
			ActivateTrigger();
			else
			ActivateTrigger("FALSE");
		}
	}
}
