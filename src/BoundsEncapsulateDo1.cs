/*
 * Grows a Bounds to cover a second Bounds and outputs the smallest box holding both in result,
 * echoing the second bounds unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Encapsulate", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.Encapsulate()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - bounds (Bounds)\r\n\r\nOutput parameters:\r\n - bounds (Bounds)\r\n" ) ]
	public  class BoundsEncapsulateDo1 : LogicBlock
	{
		public Variable BoundsIn;
		public Variable boundsIn;
		public Variable boundsOut;
		public Variable result;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var instance = (Bounds)BoundsIn.Value;
			// The grown value lives in a local struct copy and only result receives it; the block
			// registers just Exit, then also fires its custom triggers.
			instance.Encapsulate( (Bounds)boundsIn.Value );
			boundsOut.Value = boundsIn.Value;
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
