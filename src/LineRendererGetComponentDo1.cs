/*
 * Exposes the string overload of GetComponent on a LineRenderer. In looks a component up by type
 * name, stores it and echoes the name before firing the unnamed trigger, or sets the error message
 * and fires Error when no usable instance is given.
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
	/// - type (String)
	///
	///Output parameters:
	/// - type (String)
	/// - result (Component)
	///</summary>
	[VisualLogicBlock("GetComponent",Module = "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Do")]
	[VisualLogicBlockDescription(@"LineRenderer.GetComponent()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class LineRendererGetComponentDo1 : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.OUT, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.IN,typeof(string),Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.OUT,typeof(string),Name="type")]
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
			// Returning here leaves result and typeOut holding whatever an earlier run wrote.
			LineRenderer castedVariable = LineRendererIn.Value as LineRenderer;
			if(castedVariable == null)
			{
				errorMessage.Value = "LineRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// An unmatched name yields null rather than an exception, while a non-string input
			// throws InvalidCastException at the cast.
			result.Value = castedVariable.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}	
}
