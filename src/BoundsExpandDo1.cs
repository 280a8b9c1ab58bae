/*
 * Enlarges a Bounds by a per-axis Vector3 amount and outputs the new bounds in result while
 * echoing the amount.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Expand", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.Expand()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - amount (Vector3)\r\n\r\nOutput parameters:\r\n - amount (Vector3)\r\n" ) ]
	public  class BoundsExpandDo1 : LogicBlock
	{
		public Variable BoundsIn;
		public Variable amountIn;
		public Variable amountOut;
		public Variable result;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var instance = (Bounds)BoundsIn.Value;
			// Each axis of the size grows by its own component on the local copy, so size (2,2,2)
			// with (1,0,2) becomes (3,2,4).
			instance.Expand( (Vector3)amountIn.Value );
			amountOut.Value = amountIn.Value;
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
