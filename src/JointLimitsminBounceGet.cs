/*
 * Reads minBounce from a JointLimits value held in JointLimitsIn and writes it to minbounceOut. It
 * then fires the parameterless trigger and the custom triggers, which this block enables.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "minBounce","UnityEngine/JointLimits",ParentName = "JointLimits Get" ) ]
	[ VisualLogicBlockDescription( "Return minBounce (Single) property of JointLimits" ) ]
	public class JointLimitsminBounceGet : LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable minbounceOut;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
		}

		[ EntryTrigger() ]
		public void In()
		{
			// JointLimits is a struct, so this cast unboxes a copy. An empty input or a value of
			// another type throws here, and there is no Error trigger.
			JointLimits vedJointLimits = (JointLimits)JointLimitsIn.Value;
			
			minbounceOut.Value = vedJointLimits.minBounce;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
