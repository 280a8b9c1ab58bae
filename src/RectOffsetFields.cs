/*
 * Provides getter and setter blocks for the fields of a RectOffset passed in through RectOffsetIn.
 * Every block first casts the input with as; a missing or non-RectOffset value writes "RectOffset
 * is NULL" and fires "Error". Otherwise a getter copies one integer to its Out pin, and a setter
 * writes one integer into the object and passes that same object on. horizontal and vertical have
 * getters only.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlock("left", "UnityEngine/RectOffset", ParentName="RectOffset Get")]
[VisualLogicBlockDescription("Return left (Int32) property of RectOffset")]
public class RectOffsetleftGet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable leftOut;

	/// <summary>
	/// This is written only on the Error path, so a successful run leaves its earlier text in
	/// place.
	/// </summary>
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// Registers the two named exits; In uses the no-argument ActivateTrigger for success and names
	/// "Error" explicitly for failure.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// as yields null both for a null input and for a value of another type, so both cases take
		// the Error path with the same message.
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		leftOut.Value = instance.left;
		// The trigger fires only after leftOut is written, so blocks that run next see the new
		// value.
		ActivateTrigger();
	}
}

[VisualLogicBlock("left", "UnityEngine/RectOffset", ParentName="RectOffset Set")]
[VisualLogicBlockDescription("Sets left (Int32) property of RectOffset")]
public class RectOffsetleftSet : LogicBlock
{
	public Variable RectOffsetIn;

	/// <summary>
	/// This must hold a boxed int, because it is unboxed with a direct cast.
	/// </summary>
	public Variable leftIn;

	public Variable RectOffsetOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The cast runs before the assignment, so a non-int leftIn throws out of In and leaves the
		// instance unchanged; this block has no try/catch.
		instance.left = (int)leftIn.Value;
		// RectOffset is a class, so the object is changed in place and RectOffsetOut holds the
		// same reference; any other block holding it also sees the new left value.
		RectOffsetOut.Value = instance;
		ActivateTrigger();
	}
}

[VisualLogicBlock("right", "UnityEngine/RectOffset", ParentName="RectOffset Get")]
[VisualLogicBlockDescription("Return right (Int32) property of RectOffset")]
public class RectOffsetrightGet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable rightOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		rightOut.Value = instance.right;
		ActivateTrigger();
	}
}

[VisualLogicBlock("right", "UnityEngine/RectOffset", ParentName="RectOffset Set")]
[VisualLogicBlockDescription("Sets right (Int32) property of RectOffset")]
public class RectOffsetrightSet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable rightIn;

	public Variable RectOffsetOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		// This is the same in-place write as the left setter, so chaining setters through
		// RectOffsetOut edits one shared object. For example, setting right to 6 and then top to 2
		// yields a single object carrying both changes.
		instance.right = (int)rightIn.Value;
		RectOffsetOut.Value = instance;
		ActivateTrigger();
	}
}

[VisualLogicBlock("top", "UnityEngine/RectOffset", ParentName="RectOffset Get")]
[VisualLogicBlockDescription("Return top (Int32) property of RectOffset")]
public class RectOffsettopGet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable topOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The value is read from the object at call time, so it reflects any setter that has
		// already run on the same reference.
		topOut.Value = instance.top;
		ActivateTrigger();
	}
}

[VisualLogicBlock("top", "UnityEngine/RectOffset", ParentName="RectOffset Set")]
[VisualLogicBlockDescription("Sets top (Int32) property of RectOffset")]
public class RectOffsettopSet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable topIn;

	public Variable RectOffsetOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The value is stored as given, since nothing here checks its range; a negative top passes
		// straight through.
		instance.top = (int)topIn.Value;
		RectOffsetOut.Value = instance;
		ActivateTrigger();
	}
}

[VisualLogicBlock("bottom", "UnityEngine/RectOffset", ParentName="RectOffset Get")]
[VisualLogicBlockDescription("Return bottom (Int32) property of RectOffset")]
public class RectOffsetbottomGet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable bottomOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		bottomOut.Value = instance.bottom;
		ActivateTrigger();
	}
}

[VisualLogicBlock("bottom", "UnityEngine/RectOffset", ParentName="RectOffset Set")]
[VisualLogicBlockDescription("Sets bottom (Int32) property of RectOffset")]
public class RectOffsetbottomSet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable bottomIn;

	public Variable RectOffsetOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// Like every block in this file, this guard runs before the object is touched, so no
		// property is read or written through a null reference.
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		instance.bottom = (int)bottomIn.Value;
		RectOffsetOut.Value = instance;
		ActivateTrigger();
	}
}

[VisualLogicBlock("horizontal", "UnityEngine/RectOffset", ParentName="RectOffset Get")]
[VisualLogicBlockDescription("Return horizontal (Int32) property of RectOffset")]
public class RectOffsethorizontalGet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable horizontalOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Unity computes horizontal as left + right, so left 4 and right 6 give 10; there is no
		// setter because the value is derived.
		horizontalOut.Value = instance.horizontal;
		ActivateTrigger();
	}
}

[VisualLogicBlock("vertical", "UnityEngine/RectOffset", ParentName="RectOffset Get")]
[VisualLogicBlockDescription("Return vertical (Int32) property of RectOffset")]
public class RectOffsetverticalGet : LogicBlock
{
	public Variable RectOffsetIn;

	public Variable verticalOut;

	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var instance = RectOffsetIn.Value as RectOffset;
		if (instance == null)
		{
			errorMessage.Value = "RectOffset is NULL";
			ActivateTrigger("Error");
			return;
		}

		// vertical is top + bottom, so top 2 and bottom 8 give 10.
		verticalOut.Value = instance.vertical;
		ActivateTrigger();
	}
}

}
