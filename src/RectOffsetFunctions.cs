/*
 * Wraps RectOffset.Add and RectOffset.Remove as blocks. Each checks that RectOffsetIn holds a
 * RectOffset, applies its offsets to the input Rect, writes the new Rect to result and passes the
 * original Rect on to rectOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("RectOffset.Add()\r\n\r\nInput parameters:\r\n - RectOffset Instance (RectOffset)\r\n - rect (Rect)\r\n\r\nOutput parameters:\r\n - rect (Rect)\r\n - result (Rect)\r\n")]
[VisualLogicBlock("Add", "UnityEngine/RectOffset", ParentName="RectOffset Do")]
public class RectOffsetAddDo : LogicBlock
{
	public Variable RectOffsetIn;

	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// The In and Out pins share the display name "rect" and differ only in their VariableType
	/// direction.
	/// </summary>
	[Parameter(VariableType.In, typeof(Rect), Name="rect")]
	public Variable rectIn;
	
	[Parameter(VariableType.Out, typeof(Rect), Name="rect")]
	public Variable rectOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if(instance == null)
		{
			errorMessage.Value = "RectOffset Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Add grows the rect outward on every side. Rect(10, 10, 100, 50) with left 5, right 5,
		// top 2 and bottom 2 becomes Rect(5, 8, 110, 54). A non-Rect rectIn throws from the
		// unboxing cast, because this block has no try/catch.
		result.Value = instance.Add((Rect)rectIn.Value);
		// rectOut receives the unchanged input rectangle, not the result.
		rectOut.Value = rectIn.Value;
		ActivateTrigger();
	}
}

[VisualLogicBlockDescription("RectOffset.Remove()\r\n\r\nInput parameters:\r\n - RectOffset Instance (RectOffset)\r\n - rect (Rect)\r\n\r\nOutput parameters:\r\n - rect (Rect)\r\n - result (Rect)\r\n")]
[VisualLogicBlock("Remove", "UnityEngine/RectOffset", ParentName="RectOffset Do")]
public class RectOffsetRemoveDo : LogicBlock
{
	public Variable RectOffsetIn;

	[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.In, typeof(Rect), Name="rect")]
	public Variable rectIn;
	
	[Parameter(VariableType.Out, typeof(Rect), Name="rect")]
	public Variable rectOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if(instance == null)
		{
			errorMessage.Value = "RectOffset Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Remove shrinks the rect inward, so the same rect and offsets give Rect(15, 12, 90, 46).
		result.Value = instance.Remove((Rect)rectIn.Value);
		rectOut.Value = rectIn.Value;
		ActivateTrigger();
	}
}

}
