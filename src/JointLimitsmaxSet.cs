/*
 * Produces a JointLimits with max replaced by maxIn and writes it to JointLimitsOut. It then fires
 * the parameterless trigger and the custom triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "max","UnityEngine/JointLimits",ParentName = "JointLimits Set" ) ]
	[ VisualLogicBlockDescription( "Sets max (Single) property of JointLimits" ) ]
	public class JointLimitsmaxSet : LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable maxIn;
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
			// Unboxing gives a copy of the struct, so JointLimitsIn keeps its old max after this
			// block runs.
			JointLimits vedJointLimits = (JointLimits)JointLimitsIn.Value;
			
			// maxIn must hold a boxed Single. A boxed double or int would make this cast throw.
			vedJointLimits.max = (Single)maxIn.Value;
			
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
