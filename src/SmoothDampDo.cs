/*
 * Three blocks wrap the Mathf.SmoothDamp overloads for plain floats: one passing maxSpeed, one
 * with only smoothTime, and one also passing deltaTime. Each reads the velocity input into a local
 * float and passes it by reference so Unity can overwrite it. The result and updated velocity are
 * written out, the remaining inputs are echoed unchanged, and then the default and custom triggers
 * fire. The blocks keep nothing between calls, so continuous damping needs the result and velocity
 * output routed back into the current and velocity inputs on each step.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Five-argument overload: maxSpeed caps the rate of change, and deltaTime falls back to
	/// Time.deltaTime.
	/// </summary>
	[VisualLogicBlockDescription("Mathf.SmoothDamp()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("SmoothDamp", "Math", ParentName = "Mathf Do")]
	public class MathfSmoothDampDo : LogicBlock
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
			// SmoothDamp takes the velocity by ref, which needs a float variable, so the value
			// goes through this local.
			Single lRef_currentVelocityIn = (Single) currentVelocityIn.Value;
			// result approaches target without overshooting it, and a larger smoothTime gives a
			// slower approach.
			result.Value = Mathf.SmoothDamp((System.Single) currentIn.Value, (System.Single) targetIn.Value, ref lRef_currentVelocityIn, (System.Single) smoothTimeIn.Value, (System.Single) maxSpeedIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			// Publishing the local rather than the input carries the velocity the damping step
			// produced. Wiring it back into currentVelocityIn keeps the motion continuous, whereas
			// a fixed 0 would restart it from rest each call.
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
	/// Four-argument overload: there is no speed cap, and deltaTime is Time.deltaTime.
	/// </summary>
	[VisualLogicBlockDescription("Mathf.SmoothDamp()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("SmoothDamp", "Math", ParentName = "Mathf Do")]
	public class MathfSmoothDampDo1 : LogicBlock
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
			// Same by-ref round-trip through a local as in the five-argument block.
			Single lRef_currentVelocityIn = (Single) currentVelocityIn.Value;
			result.Value = Mathf.SmoothDamp((System.Single) currentIn.Value, (System.Single) targetIn.Value, ref lRef_currentVelocityIn, (System.Single) smoothTimeIn.Value);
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
	/// Six-argument overload: deltaTime is read from its own input, letting the graph supply the
	/// step length instead of the frame time.
	/// </summary>
	[VisualLogicBlockDescription("Mathf.SmoothDamp()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - deltaTime (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - currentVelocity (Single)\r\n - smoothTime (Single)\r\n - maxSpeed (Single)\r\n - deltaTime (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("SmoothDamp", "Math", ParentName = "Mathf Do")]
	public class MathfSmoothDampDo2 : LogicBlock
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
			// A deltaTime of 0 returns current unchanged and leaves the velocity as it was passed
			// in.
			result.Value = Mathf.SmoothDamp((System.Single) currentIn.Value, (System.Single) targetIn.Value, ref lRef_currentVelocityIn, (System.Single) smoothTimeIn.Value, (System.Single) maxSpeedIn.Value, (System.Single) deltaTimeIn.Value);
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
