/*
 * Runs GetComponentsInChildren(Type) on a LineRenderer from a logic block. In reports a missing
 * instance through the error message and Error trigger; otherwise it stores every match in the
 * object's hierarchy, passes t through and fires the unnamed trigger.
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
	///
	///Output parameters:
	/// - t (Type)
	/// - result (Component[])
	///</summary>
	[VisualLogicBlock("GetComponentsInChildren",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponentsInChildren()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class LineRendererGetComponentsInChildrenDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(Type),Name="t")]
		public Variable tIn;
		[Parameter(VariableType.OUT,typeof(Type),Name="t")]
		public Variable tOut;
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
			// Null, wrong-typed and destroyed instances all stop here before the search.
			LineRenderer castedVariable = LineRendererIn.Value as LineRenderer;
			if(castedVariable == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Gathers matches from the GameObject and all its descendants into one array; this
			// overload skips inactive objects, and no match gives an empty array rather than null.
			result.Value = castedVariable.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}	
}
