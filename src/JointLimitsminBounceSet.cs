/*
 * Produces a JointLimits with minBounce replaced by minBounceIn and writes it to JointLimitsOut.
 * It then fires the parameterless trigger and the custom triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "minBounce","UnityEngine/JointLimits",ParentName = "JointLimits Set" ) ]
	[ VisualLogicBlockDescription( "Sets minBounce (Single) property of JointLimits" ) ]
	public class JointLimitsminBounceSet : LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable minBounceIn;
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
			
			vedJointLimits.minBounce = (Single)minBounceIn.Value;
			
			// Only the output carries the new minBounce. A caller that wants the change must read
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
