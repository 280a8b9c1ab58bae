/*
 * Three blocks wrap the Mathf.SmoothDampAngle overloads, one per signature: with maxSpeed, with
 * neither maxSpeed nor deltaTime, and with both. Each copies the velocity input into a local and
 * lets Unity update it by reference. The updated velocity goes to the velocity output while the
 * other inputs are echoed unchanged, and all three then fire the default and custom triggers. The
 * blocks hold no state between calls, so wiring the velocity output back into the velocity input
 * is what carries the damping from frame to frame.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Five-argument overload: deltaTime falls back to Time.deltaTime.
	/// </summary>
	[VisualLogicBlockDescription("Mathf.SmoothDampAngle()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("SmoothDampAngle", "Math", ParentName = "Mathf Do")]
	public class MathfSmoothDampAngleDo : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		public Variable maxSpeedIn;
		public Variable maxSpeedOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// A ref argument needs a float variable, so the velocity is cast into this local
			// first, and the call overwrites it with the new velocity.
			Single lRef_currentVelocityIn = (Single) currentVelocityIn.Value;
			// Angles are damped along the shortest way around 360 degrees, so current=350 and
			// target=10 close a 20 degree gap, not a 340 degree one.
			result.Value = Mathf.SmoothDampAngle((System.Single) currentIn.Value, (System.Single) targetIn.Value, ref lRef_currentVelocityIn, (System.Single) smoothTimeIn.Value, (System.Single) maxSpeedIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			// The local, not currentVelocityIn, holds the updated velocity; reading the input here
			// would republish the velocity from before the call.
			currentVelocityOut.Value = lRef_currentVelocityIn;
			smoothTimeOut.Value = smoothTimeIn.Value;
			maxSpeedOut.Value = maxSpeedIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Four-argument overload: maxSpeed is unlimited and deltaTime is Time.deltaTime.
	/// </summary>
	[VisualLogicBlockDescription("Mathf.SmoothDampAngle()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("SmoothDampAngle", "Math", ParentName = "Mathf Do")]
	public class MathfSmoothDampAngleDo1 : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Same local round-trip as above: the updated velocity in this local is what reaches
			// currentVelocityOut.
			Single lRef_currentVelocityIn = (Single) currentVelocityIn.Value;
			result.Value = Mathf.SmoothDampAngle((System.Single) currentIn.Value, (System.Single) targetIn.Value, ref lRef_currentVelocityIn, (System.Single) smoothTimeIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			currentVelocityOut.Value = lRef_currentVelocityIn;
			smoothTimeOut.Value = smoothTimeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Six-argument overload: deltaTime comes from its own input instead of Time.deltaTime, so the
	/// block can be driven at a step other than the frame time.
	/// </summary>
	[VisualLogicBlockDescription("Mathf.SmoothDampAngle()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - deltaTime (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - deltaTime (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("SmoothDampAngle", "Math", ParentName = "Mathf Do")]
	public class MathfSmoothDampAngleDo2 : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		public Variable maxSpeedIn;
		public Variable maxSpeedOut;
		public Variable deltaTimeIn;
		public Variable deltaTimeOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			Single lRef_currentVelocityIn = (Single) currentVelocityIn.Value;
			// A deltaTime of 0 leaves the angle where it is, since no time passes for the damping
			// step.
			result.Value = Mathf.SmoothDampAngle((System.Single) currentIn.Value, (System.Single) targetIn.Value, ref lRef_currentVelocityIn, (System.Single) smoothTimeIn.Value, (System.Single) maxSpeedIn.Value, (System.Single) deltaTimeIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			currentVelocityOut.Value = lRef_currentVelocityIn;
			smoothTimeOut.Value = smoothTimeIn.Value;
			maxSpeedOut.Value = maxSpeedIn.Value;
			deltaTimeOut.Value = deltaTimeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
