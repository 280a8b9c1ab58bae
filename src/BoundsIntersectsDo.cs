/*
 * Tests whether two Bounds overlap as a visual logic block, storing the boolean in result, echoing
 * the second bounds and branching on the answer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Intersects", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.Intersects()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - bounds (Bounds)\r\n\r\nOutput parameters:\r\n - bounds (Bounds)\r\n - result (Boolean)\r\n" ) ]
	public  class BoundsIntersectsDo : LogicBlock
	{
		public Variable BoundsIn;
		public Variable boundsIn;
		public Variable boundsOut;
    [Parameter(VariableType.VariableRead, typeof(bool), Name="result")]
		public Variable result;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "TRUE");
			RegisterOutputTrigger( "FALSE");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var instance = (Bounds)BoundsIn.Value;
			// Boxes that only touch count as overlapping, so min/max (0,0,0)-(1,1,1) against
			// (1,0,0)-(2,1,1) gives true and takes the argument-free trigger.
			result.Value = instance.Intersects( (Bounds)boundsIn.Value );
			boundsOut.Value = boundsIn.Value;
			 
			if ((bool)result.Value)
				 ActivateTrigger();
			     else ActivateTrigger("FALSE");
			         
		}
	}
}
