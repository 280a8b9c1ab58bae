/*
 * Computes the squared distance from a point to a Bounds as a visual logic block, writes it to
 * result, echoes the point, and fires the default trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "SqrDistance", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.SqrDistance()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - point (Vector3)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n - result (Single)\r\n" ) ]
	public  class BoundsSqrDistanceDo : LogicBlock
	{
		public Variable BoundsIn;
		public Variable pointIn;
		public Variable pointOut;
    [Parameter(VariableType.VariableRead, typeof(float), Name="result")]
		public Variable result;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var instance = (Bounds)BoundsIn.Value;
			// Points inside give 0; center (0,0,0) and size (2,2,2) with point (3,0,0) give (3-1)²
			// = 4.
			result.Value = instance.SqrDistance( (Vector3)pointIn.Value );
			pointOut.Value = pointIn.Value;
			         
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
