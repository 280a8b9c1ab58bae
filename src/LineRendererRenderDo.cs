/*
 * Calls Render with an integer material value on a LineRenderer from a logic block. In either
 * reports a missing instance through the error message and Error trigger, or renders, passes the
 * value through, stores the instance in result and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///LineRenderer.Render()
	///
	///Input parameters:
	/// - LineRenderer Instance (LineRenderer)
	/// - material (Int32)
	///
	///Output parameters:
	/// - material (Int32)
	///</summary>
	[VisualLogicBlock("Render",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.Render()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
	public class LineRendererRenderDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(int),Name="material")]
		public Variable materialIn;
		[Parameter(VariableType.OUT,typeof(int),Name="material")]
		public Variable materialOut;

		/// <summary>
		/// Receives the LineRenderer itself after a successful call, not anything produced by
		/// Render.
		/// </summary>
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
			// The int cast unboxes, so a null or any non-Int32 value, such as a boxed long, throws
			// here before any output is written.
			castedVariable.Render((int)materialIn.Value);
			materialOut.Value = materialIn.Value;
			result.Value = castedVariable;
			ActivateTrigger();
		}
	}	
}
