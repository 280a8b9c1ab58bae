/*
 * Runs GetComponentInChildren(Type) on a LineRenderer from a logic block. In checks the instance
 * and reports a missing one with a message and the Error trigger; otherwise it stores the match,
 * passes t through and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.GetComponentInChildren()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - t (Type)
	///
	///Output parameters:
	/// - t (Type)
	/// - result (Component)
	///</summary>
	[VisualLogicBlock("GetComponentInChildren",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponentInChildren()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class LineRendererGetComponentInChildrenDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(Type),Name="t")]
		public Variable tIn;
		[Parameter(VariableType.OUT,typeof(Type),Name="t")]
		public Variable tOut;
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
			// Besides null and wrong types, a destroyed LineRenderer also fails this check because
			// of Unity's overloaded ==.
			LineRenderer castedVariable = LineRendererIn.Value as LineRenderer;
			if(castedVariable == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Searches the LineRenderer's own GameObject and then its descendants, taking the
			// first match or null; this overload leaves inactive children out.
			result.Value = castedVariable.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}	
}
