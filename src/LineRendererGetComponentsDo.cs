/*
 * Runs GetComponents(Type) on a LineRenderer from a logic block. In sends a missing instance to
 * the Error trigger with a message; otherwise it stores the array of matches, echoes the type and
 * fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.GetComponents()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - type (Type)
	///
	///Output parameters:
	/// - type (Type)
	/// - result (Component[])
	///</summary>
	[VisualLogicBlock("GetComponents",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponents()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class LineRendererGetComponentsDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(Type),Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.OUT,typeof(Type),Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.OUT,typeof(Component[]),Name="result")]
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LineRenderer castedVariable = LineRendererIn.Value as LineRenderer;
			if(castedVariable == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the LineRenderer's own GameObject is searched, the LineRenderer itself
			// included. For example, typeof(Renderer) on an object holding just a LineRenderer
			// yields length 1, and no match yields an empty array, not null.
			result.Value = castedVariable.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}	
}
