/*
 * Tests whether a Ray hits a Bounds as a visual logic block, storing the boolean in result,
 * echoing the ray, and branching to the default trigger on a hit or to FALSE on a miss.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "IntersectRay", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.IntersectRay()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - result (Boolean)\r\n" ) ]
	public  class BoundsIntersectRayDo : LogicBlock
	{
		public Variable BoundsIn;
		public Variable rayIn;
		public Variable rayOut;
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
			// Both unboxing casts need exact types, a Bounds in BoundsIn and a Ray in rayIn; a
			// null in either throws before result is set.
			result.Value = instance.IntersectRay( (Ray)rayIn.Value );
			rayOut.Value = rayIn.Value;
			 
			if ((bool)result.Value)
				 ActivateTrigger();
			     else ActivateTrigger("FALSE");
			         
		}
	}
}
