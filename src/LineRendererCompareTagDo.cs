/*
 * Wraps a LineRenderer's CompareTag call as a visual logic block whose In entry reads the instance
 * and tag, stores the comparison result, echoes the tag and then branches control on that stored
 * result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.CompareTag()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - tag (String)
	///
	///Output parameters:
	/// - tag (String)
	/// - result (Boolean)
	///</summary>
	[VisualLogicBlock("CompareTag",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.CompareTag()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class LineRendererCompareTagDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(string),Name="tag")]
		public Variable tagIn;
		[Parameter(VariableType.OUT,typeof(string),Name="tag")]
		public Variable tagOut;
		[Parameter(VariableType.OUT,typeof(bool),Name="result")]
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Direct cast rather than as: a value of another type throws InvalidCastException
			// here, and this block has no Error exit to report a missing instance.
			LineRenderer castedVariable = (LineRenderer)LineRendererIn.Value;
			var fun = castedVariable.CompareTag((string)tagIn.Value);
			result.Value = fun;
			tagOut.Value = tagIn.Value;
			// Reads back the bool just stored: true fires the unnamed ActivateTrigger, false fires
			// the FALSE trigger by name.
			if((bool)result.Value) ActivateTrigger();else ActivateTrigger("FALSE");
		}
	}	
}
