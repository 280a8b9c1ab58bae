/*
 * Tests two CubemapFace values for equality and stores the outcome in result. It then branches on
 * result, firing the parameterless trigger when the values are equal and FALSE otherwise.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/CubemapFace", ParentName = "CubemapFace Do")]
	[VisualLogicBlockDescription("Compares the two CubemapFace enumerations")]
	public class CubemapFaceCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Both inputs are unboxed to CubemapFace, so a null input throws here before result is
			// set or any trigger fires.
			result.Value = (CubemapFace)lhs.Value == (CubemapFace)rhs.Value;
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
