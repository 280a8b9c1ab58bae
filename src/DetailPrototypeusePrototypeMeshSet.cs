/*
 * Sets usePrototypeMesh on a DetailPrototype taken from DetailPrototypeIn, using the boolean
 * usePrototypeMeshIn. The same object is then passed on via DetailPrototypeOut. A missing or
 * wrongly typed prototype skips the write, sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("usePrototypeMesh", @"UnityEngine/DetailPrototype", ParentName="DetailPrototype Set")]
	[VisualLogicBlockDescription(
		@"Sets usePrototypeMesh (Boolean) property of DetailPrototype")]
	public class DetailPrototypeusePrototypeMeshSet : LogicBlock
	{
		public Variable /*UnityEngine.DetailPrototype*/ DetailPrototypeIn;
		public Variable /*Boolean*/ usePrototypeMeshIn;
		
		public Variable /*UnityEngine.DetailPrototype*/ DetailPrototypeOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
		    // The as-cast turns any value that is not a DetailPrototype into null, so such inputs
		    // are reported by the null check below.
		    var DetailPrototypeVal = DetailPrototypeIn.Value as global::UnityEngine.DetailPrototype;
		    
			if (DetailPrototypeVal == null)
			{
				errorMessage.Value = "DetailPrototype is NULL";
				ActivateTrigger(@"Error");
				return;
			}
			
			{
				// usePrototypeMeshIn must hold a boxed bool. Otherwise InvalidCastException is
				// thrown before the property or output changes.
				DetailPrototypeVal.usePrototypeMesh = (bool)usePrototypeMeshIn.Value; 
				// The changed instance itself is forwarded. Any block holding the same reference
				// sees the new flag value.
				DetailPrototypeOut.Value = DetailPrototypeVal;
				ActivateTrigger();
			}
		}

	}
}
