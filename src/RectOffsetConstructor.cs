/*
 * Provides two blocks that construct a UnityEngine.RectOffset: one takes no inputs and one takes
 * four integer offsets. Each In builds the object inside a catch-all, writes it to result and
 * fires the no-argument trigger. If anything throws, it writes a fixed message and fires "Error"
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescription("RectOffset Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of RectOffset)\r\n - errorMessage (String)\r\n")]
[VisualLogicBlock("Instance", "UnityEngine/RectOffset", ParentName="RectOffset Create")]
public class RectOffsetConstructor : LogicBlock
{
	public Variable result;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	

	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// The bare catch takes every exception type and drops its details; only the fixed text
		// below reaches errorMessage.
		try
		{
			result.Value = new RectOffset();
			ActivateTrigger();
		}
		catch
		{
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
	}
}

[VisualLogicBlockDescription("RectOffset Constructor\r\n\r\nInput parameters:\r\n - left (Int32)\r\n - right (Int32)\r\n - top (Int32)\r\n - bottom (Int32)\r\n\r\nOutput parameters:\r\n - left (Int32)\r\n - right (Int32)\r\n - top (Int32)\r\n - bottom (Int32)\r\n - result (Instance of RectOffset)\r\n - errorMessage (String)\r\n")]
[VisualLogicBlock("Instance", "UnityEngine/RectOffset", ParentName="RectOffset Create")]
public class RectOffsetConstructor1 : LogicBlock
{
	public Variable leftIn;
	
	public Variable leftOut;
	
	public Variable rightIn;
	
	public Variable rightOut;
	
	public Variable topIn;
	
	public Variable topOut;
	
	public Variable bottomIn;
	
	public Variable bottomOut;
	
	public Variable result;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	

	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		try
		{
			// All four inputs must hold boxed ints, and a failed cast lands in the catch before
			// result is assigned. The argument order is left, right, top, bottom, so inputs 4, 6,
			// 2, 8 give left 4, right 6, top 2, bottom 8.
			result.Value = new RectOffset( (int)leftIn.Value, (int)rightIn.Value, (int)topIn.Value, (int)bottomIn.Value );
			// The inputs are copied to the Out pins only after construction succeeds, so on the
			// Error path those pins keep whatever they held before.
			leftOut.Value = leftIn.Value;
			rightOut.Value = rightIn.Value;
			topOut.Value = topIn.Value;
			bottomOut.Value = bottomIn.Value;
			ActivateTrigger();
		}
		catch
		{
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
	}
}

}
