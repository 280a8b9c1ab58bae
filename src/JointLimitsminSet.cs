/*
 * Produces a JointLimits with min replaced by minIn and writes it to JointLimitsOut. It then fires
 * the parameterless trigger and the custom triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlock( "min","UnityEngine/JointLimits",ParentName = "JointLimits Set" ) ]
	[ VisualLogicBlockDescription( "Sets min (Single) property of JointLimits" ) ]
	public class JointLimitsminSet : LogicBlock
	{
		public Variable JointLimitsIn;
		public Variable minIn;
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
			// Unboxing gives a copy of the struct, so JointLimitsIn keeps its old min after this
			// block runs.
			JointLimits vedJointLimits = (JointLimits)JointLimitsIn.Value;
			
			// minIn must hold a boxed Single. A boxed double or int would make this cast throw.
			vedJointLimits.min = (Single)minIn.Value;
			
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
