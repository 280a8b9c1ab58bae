/*
 * Compares two FilterMode values held in variables, stores the Boolean result and branches on it.
 * Equal inputs call the unnamed ActivateTrigger overload, and unequal ones fire FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
// FilterMode.Compare
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FilterMode", ParentName="FilterMode Do")]
	[VisualLogicBlockDescription("Compares the two FilterMode enumerations")]
	public class FilterModeCompareDo : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable lhs;
		public Obvobex.Elrivik.Runtime.Variable rhs;
		[Parameter(VariableType.Output, typeof(Boolean), Name="result")]
		public Obvobex.Elrivik.Runtime.Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both values are unboxed, so an empty variable or one holding an incompatible type
			// throws here rather than taking either branch.
			result.Value = ((FilterMode)lhs.Value) == ((FilterMode)rhs.Value);
			
			if ((bool)result.Value == true) 
			{
				ActivateTrigger();
			} 
			else 
			{
				ActivateTrigger("FALSE");
			}
		}

	}
}
