/*
 * Works like the plain IntersectRay block but also reports where the hit lies along the ray:
 * result gets the boolean, distanceOut gets the distance, and the branch follows the boolean.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "IntersectRay", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.IntersectRay()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - result (Boolean)\r\n" ) ]
	public  class BoundsIntersectRayDo1 : LogicBlock
	{
		public Variable BoundsIn;
		public Variable rayIn;
		public Variable rayOut;
		public Variable distanceOut;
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
			float distance;
			result.Value = instance.IntersectRay( (Ray)rayIn.Value, out distance );
			rayOut.Value = rayIn.Value;
			// distanceOut is written even on a miss, so it is meaningful only when result is true;
			// for example, a ray from (0,0,-5) along +z against a size-1 box at the origin gives
			// 4.5.
			distanceOut.Value = distance;
			 
			if ((bool)result.Value)
				 ActivateTrigger();
			     else ActivateTrigger("FALSE");
			         
		}
	}
}
