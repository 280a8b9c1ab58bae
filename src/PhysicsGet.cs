/*
 * Exposes Unity Physics layer-mask fields and physics settings as visual logic blocks, one block
 * per value, grouped under the "Physics Get" parent. Each block declares a single Variable whose
 * ParameterEvents attribute names a handler method by string. When that handler runs, it writes
 * the current Physics value into args.variableValue. The value is read from Physics on every call,
 * so a block reflects changes made earlier, for example by the matching blocks in PhysicsSet.cs,
 * and the block itself stores nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The attributes give the block's display name, its menu path and its parent group. The three
	/// k-prefixed blocks return Int32 layer masks, and the remaining blocks return settings that
	/// PhysicsSet.cs can also write.
	/// </summary>
	[VisualLogicBlock("kIgnoreRaycastLayer", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return kIgnoreRaycastLayer (Int32) field of Physics")]
	public class PhysicskIgnoreRaycastLayerGet : LogicBlock
	{
		
		/// <summary>
		/// The delegate string equals the handler's method name below, so the two must be renamed
		/// together.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "kIgnoreRaycastLayerOut_onGetValue")]
		public Variable kIgnoreRaycastLayer;
		
		public void kIgnoreRaycastLayerOut_onGetValue(VariableEventArgs args)
		{
			// A layer mask is a bit field, so combine it with other masks using bitwise operators
			// rather than addition, which gives a wrong result when bits overlap.
			args.variableValue = Physics.kIgnoreRaycastLayer;
		}
	}
	
	[VisualLogicBlock("kDefaultRaycastLayers", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return kDefaultRaycastLayers (Int32) field of Physics")]
	public class PhysicskDefaultRaycastLayersGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "kDefaultRaycastLayersOut_onGetValue")]
		public Variable kDefaultRaycastLayers;
		
		public void kDefaultRaycastLayersOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.kDefaultRaycastLayers;
		}
	}
	
	[VisualLogicBlock("kAllLayers", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return kAllLayers (Int32) field of Physics")]
	public class PhysicskAllLayersGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "kAllLayersOut_onGetValue")]
		public Variable kAllLayers;
		
		public void kAllLayersOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.kAllLayers;
		}
	}
	
	/// <summary>
	/// Vector3 is a struct, so the handler hands out a copy of gravity; changing that copy does not
	/// alter Physics.gravity until a Set block writes it back.
	/// </summary>
	[VisualLogicBlock("gravity", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return gravity (Vector3) property of Physics")]
	public class PhysicsgravityGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "gravityOut_onGetValue")]
		public Variable gravity;
		
		public void gravityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.gravity;
		}
	}
	
	/// <summary>
	/// Like every block here, it returns whatever Physics holds at the moment of the call,
	/// including a value written just before by the matching Set block.
	/// </summary>
	[VisualLogicBlock("minPenetrationForPenalty", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return minPenetrationForPenalty (Single) property of Physics")]
	public class PhysicsminPenetrationForPenaltyGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "minPenetrationForPenaltyOut_onGetValue")]
		public Variable minPenetrationForPenalty;
		
		public void minPenetrationForPenaltyOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.minPenetrationForPenalty;
		}
	}
	
	[VisualLogicBlock("bounceThreshold", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return bounceThreshold (Single) property of Physics")]
	public class PhysicsbounceThresholdGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "bounceThresholdOut_onGetValue")]
		public Variable bounceThreshold;
		
		public void bounceThresholdOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.bounceThreshold;
		}
	}
	
	[VisualLogicBlock("sleepVelocity", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return sleepVelocity (Single) property of Physics")]
	public class PhysicssleepVelocityGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "sleepVelocityOut_onGetValue")]
		public Variable sleepVelocity;
		
		public void sleepVelocityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.sleepVelocity;
		}
	}
	
	[VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return sleepAngularVelocity (Single) property of Physics")]
	public class PhysicssleepAngularVelocityGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "sleepAngularVelocityOut_onGetValue")]
		public Variable sleepAngularVelocity;
		
		public void sleepAngularVelocityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.sleepAngularVelocity;
		}
	}
	
	[VisualLogicBlock("maxAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return maxAngularVelocity (Single) property of Physics")]
	public class PhysicsmaxAngularVelocityGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "maxAngularVelocityOut_onGetValue")]
		public Variable maxAngularVelocity;
		
		public void maxAngularVelocityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.maxAngularVelocity;
		}
	}
	
	/// <summary>
	/// Apart from the three layer masks, this is the only Int32 value in this file; gravity is a
	/// Vector3 and every other setting is a Single, which matters when wiring the output to a typed
	/// input.
	/// </summary>
	[VisualLogicBlock("solverIterationCount", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return solverIterationCount (Int32) property of Physics")]
	public class PhysicssolverIterationCountGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "solverIterationCountOut_onGetValue")]
		public Variable solverIterationCount;
		
		public void solverIterationCountOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.solverIterationCount;
		}
	}
	
	[VisualLogicBlock("penetrationPenaltyForce", "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return penetrationPenaltyForce (Single) property of Physics")]
	public class PhysicspenetrationPenaltyForceGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "penetrationPenaltyForceOut_onGetValue")]
		public Variable penetrationPenaltyForce;
		
		public void penetrationPenaltyForceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Physics.penetrationPenaltyForce;
		}
	}
}
