/*
 * Reads max from a JointLimits value held in JointLimitsIn and writes it to maxOut. It then fires
 * the parameterless trigger and the custom triggers, which this block enables.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "max","UnityEngine/JointLimits",ParentName = "JointLimits Get" ) ]
	[ VisualLogicBlockDescription( "Return max (Single) property of JointLimits" ) ]
	public class JointLimitsmaxGet : LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable maxOut;
		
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
			
			maxOut.Value = vedJointLimits.max;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
