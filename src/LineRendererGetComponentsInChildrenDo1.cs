/*
 * Runs the includeInactive overload of GetComponentsInChildren on a LineRenderer. In sends a
 * missing instance to Error with a message; otherwise it searches, echoes both t and
 * includeInactive, and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.GetComponentsInChildren()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - t (Type)
	/// - includeInactive (Boolean)
	///
	///Output parameters:
	/// - t (Type)
	/// - includeInactive (Boolean)
	/// - result (Component[])
	///</summary>
	[VisualLogicBlock("GetComponentsInChildren",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponentsInChildren()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class LineRendererGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(Type),Name="t")]
		public Variable tIn;
		[Parameter(VariableType.OUT,typeof(Type),Name="t")]
		public Variable tOut;
		/// <summary>
		/// Unboxed to bool in In, so this must hold a boxed bool; a null throws
		/// NullReferenceException before the search runs.
		/// </summary>
		[Parameter(VariableType.IN,typeof(bool),Name="includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.OUT,typeof(bool),Name="includeInactive")]
		public Variable includeInactiveOut;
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
			// True also collects components on inactive descendants; false matches the
			// one-argument overload, which leaves them out.
			result.Value = castedVariable.GetComponentsInChildren((Type)tIn.Value,(bool)includeInactiveIn.Value);
			// The inputs are passed through only after the search returns, so a throwing cast
			// above leaves every output unchanged.
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}	
}
