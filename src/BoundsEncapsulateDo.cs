/*
 * Grows a Bounds to include a point and outputs the enlarged bounds in result, with the point
 * echoed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Encapsulate", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.Encapsulate()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - point (Vector3)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n" ) ]
	public  class BoundsEncapsulateDo : LogicBlock
	{
		public Variable BoundsIn;
		public Variable pointIn;
		public Variable pointOut;
		public Variable result;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var instance = (Bounds)BoundsIn.Value;
			// Bounds is a struct, so this grows only the local copy and BoundsIn is unchanged; for
			// example, min (0,0,0), max (1,1,1) and point (2,0,0) give max (2,1,1) in result only.
			instance.Encapsulate( (Vector3)pointIn.Value );
			pointOut.Value = pointIn.Value;
			result.Value = instance;
			         
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
