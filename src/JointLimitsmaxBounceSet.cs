/*
 * Produces a JointLimits with maxBounce replaced by maxBounceIn and writes it to JointLimitsOut.
 * It then fires the parameterless trigger and the custom triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "maxBounce","UnityEngine/JointLimits",ParentName = "JointLimits Set" ) ]
	[ VisualLogicBlockDescription( "Sets maxBounce (Single) property of JointLimits" ) ]
	public class JointLimitsmaxBounceSet : LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable maxBounceIn;
		public Variable JointLimitsOut;
		[ Parameter( VariableType.Output,typeof(String),Name = "Error Message" ) ] 
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit" );
		}

		[ EntryTrigger() ]
		public void In()
		{
			// Unboxing a struct yields a copy, so the change below does not alter the value still
			// held in JointLimitsIn.
			JointLimits vedJointLimits = (JointLimits)JointLimitsIn.Value;
			
			vedJointLimits.maxBounce = (Single)maxBounceIn.Value;
			
			// Only the output carries the new maxBounce. A caller that wants the change must read
			// JointLimitsOut, not JointLimitsIn.
			JointLimitsOut.Value = vedJointLimits;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
