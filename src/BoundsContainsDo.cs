/*
 * Tests whether a point lies inside a Bounds as a visual logic block, storing the boolean in
 * result, echoing the point and choosing the output trigger from that answer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Contains", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.Contains()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - point (Vector3)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n - result (Boolean)\r\n" ) ]
	public  class BoundsContainsDo : LogicBlock
	{
		public Variable BoundsIn;
		public Variable pointIn;
		public Variable pointOut;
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
			result.Value = instance.Contains( (Vector3)pointIn.Value );
			pointOut.Value = pointIn.Value;
			 
			// True takes the argument-free trigger and false takes FALSE; for example, center
			// (0,0,0), size (2,2,2) and point (0.5,0,0) give true.
			if ((bool)result.Value)
				 ActivateTrigger();
			     else ActivateTrigger("FALSE");
			         
		}
	}
}
