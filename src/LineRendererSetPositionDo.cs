/*
 * Sets one vertex of a LineRenderer from a logic block. In checks the instance and reports a
 * missing one through the error message and Error trigger; otherwise it writes the position at the
 * given index, echoes both inputs, stores the instance in result and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.SetPosition()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - index (Int32)
	/// - position (Vector3)
	///
	///Output parameters:
	/// - index (Int32)
	/// - position (Vector3)
	///</summary>
	[VisualLogicBlock("SetPosition",Module = "UnityEngine/LineRenderer", ParentName = "LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.SetPosition()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - index (Int32)
 - position (Vector3)

Output parameters:
 - index (Int32)
 - position (Vector3)
")]
	public class LineRendererSetPositionDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Valid values run from 0 to positionCount - 1; for example, with positionCount 4 the last
		/// vertex is index 3.
		/// </summary>
		[Parameter(VariableType.IN,typeof(Int32),Name="index")]
		public Variable indexIn;
		[Parameter(VariableType.OUT,typeof(Int32),Name="index")]
		public Variable indexOut;
		[Parameter(VariableType.IN,typeof(Vector3),Name="position")]
		public Variable positionIn;
		[Parameter(VariableType.OUT,typeof(Vector3),Name="position")]
		public Variable positionOut;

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
			// Overwrites an existing vertex without changing positionCount, so adding a point
			// requires raising positionCount first. The renderer's useWorldSpace setting decides
			// whether position is in world or local space.
			castedVariable.SetPosition((Int32)indexIn.Value,(Vector3)positionIn.Value);
			indexOut.Value = indexIn.Value;
			positionOut.Value = positionIn.Value;
			result.Value = castedVariable;
			ActivateTrigger();
		}
	}	
}
