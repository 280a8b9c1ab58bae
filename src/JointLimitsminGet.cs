/*
 * Reads min from a JointLimits value held in JointLimitsIn and writes it to minOut. It then fires
 * the parameterless trigger and the custom triggers, which this block enables.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "min","UnityEngine/JointLimits",ParentName = "JointLimits Get" ) ]
	[ VisualLogicBlockDescription( "Return min (Single) property of JointLimits" ) ]
	public class JointLimitsminGet : LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable minOut;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
		}

		[ EntryTrigger() ]
		public void In()
		{
			// JointLimits is a struct, so this unboxes a copy. An empty or wrongly typed input
			// throws here, and there is no Error path.
			JointLimits vedJointLimits = (JointLimits)JointLimitsIn.Value;
			
			minOut.Value = vedJointLimits.min;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
