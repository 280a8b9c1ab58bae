/*
 * Wraps GetComponent(Type) on a LineRenderer as a logic block. Its In entry either reports a
 * missing instance through the error message and the Error trigger, or stores the found component,
 * echoes the requested type and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.GetComponent()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - type (Type)
	///
	///Output parameters:
	/// - type (Type)
	/// - result (Component)
	///</summary>
	[VisualLogicBlock("GetComponent",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponent()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class LineRendererGetComponentDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(Type),Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.OUT,typeof(Type),Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.OUT,typeof(Component),Name="result")]
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast maps null and non-LineRenderer values to null, and Unity's overloaded ==
			// also treats a destroyed LineRenderer as null, so all three take the Error path.
			LineRenderer castedVariable = LineRendererIn.Value as LineRenderer;
			if(castedVariable == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// When no component of that type is attached, the result is null; it is stored and
			// control still leaves through the unnamed trigger.
			result.Value = castedVariable.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}	
}
