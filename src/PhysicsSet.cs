/*
 * Writes Unity Physics settings from visual logic blocks, one block per setting, mirroring the
 * settings in PhysicsGet.cs but not the layer-mask fields. Each block registers an "Exit" output
 * in OnInitializeDefaultData. Its In entry trigger casts the Variable's Value to the setting's
 * type and assigns it to the static Physics property, then calls ActivateTrigger and
 * ActivateCustomTriggers in that order. Physics is global, so a write from any block affects the
 * whole simulation and every Get block read afterwards.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gravity", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets gravity (Vector3) property of Physics")]
	public class PhysicsgravitySet : LogicBlock
	{
		
		/// <summary>
		/// The field is read only when In runs, so whatever it holds at that moment is what gets
		/// written.
		/// </summary>
		public Variable gravity;
		
		/// <summary>
		/// This registers the output name for the step after the assignment; GetUseCustomTriggers
		/// returns true in every block here, alongside the ActivateCustomTriggers call in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// If Value does not hold a Vector3, the cast throws, so In stops before either trigger
			// call and gravity keeps its previous value.
			Physics.gravity = (Vector3)gravity.Value;
			// Both trigger calls come after the write, so anything reached through them already
			// sees the new gravity.
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
	
	[VisualLogicBlock("minPenetrationForPenalty", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets minPenetrationForPenalty (Single) property of Physics")]
	public class PhysicsminPenetrationForPenaltySet : LogicBlock
	{
		
		public Variable minPenetrationForPenalty;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// If Value is an object holding a boxed number, (float) unboxes it and needs a Single
			// exactly; a boxed double 0.5 or int 1 would throw rather than convert, and no trigger
			// would fire.
			Physics.minPenetrationForPenalty = (float)minPenetrationForPenalty.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
	
	[VisualLogicBlock("bounceThreshold", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets bounceThreshold (Single) property of Physics")]
	public class PhysicsbounceThresholdSet : LogicBlock
	{
		
		public Variable bounceThreshold;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Physics.bounceThreshold = (float)bounceThreshold.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
	
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets sleepVelocity (Single) property of Physics")]
	public class PhysicssleepVelocitySet : LogicBlock
	{
		
		public Variable sleepVelocity;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Physics.sleepVelocity = (float)sleepVelocity.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
	
	[VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets sleepAngularVelocity (Single) property of Physics")]
	public class PhysicssleepAngularVelocitySet : LogicBlock
	{
		
		public Variable sleepAngularVelocity;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Physics.sleepAngularVelocity = (float)sleepAngularVelocity.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
	
	[VisualLogicBlock("maxAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets maxAngularVelocity (Single) property of Physics")]
	public class PhysicsmaxAngularVelocitySet : LogicBlock
	{
		
		public Variable maxAngularVelocity;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Physics.maxAngularVelocity = (float)maxAngularVelocity.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
	
	[VisualLogicBlock("solverIterationCount", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets solverIterationCount (Int32) property of Physics")]
	public class PhysicssolverIterationCountSet : LogicBlock
	{
		
		public Variable solverIterationCount;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// As with the float setters, a stored value of another numeric type fails this cast
			// rather than being rounded, so a Single 6.0f would not become 6.
			Physics.solverIterationCount = (int)solverIterationCount.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
	
	[VisualLogicBlock("penetrationPenaltyForce", "UnityEngine/Physics", ParentName = "Physics Set")]
	[VisualLogicBlockDescription("Sets penetrationPenaltyForce (Single) property of Physics")]
	public class PhysicspenetrationPenaltyForceSet : LogicBlock
	{
		
		public Variable penetrationPenaltyForce;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Physics.penetrationPenaltyForce = (float)penetrationPenaltyForce.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers

		public override bool GetUseCustomTriggers() { return true; }

		#endregion
	}
}
