/*
 * Exposes Unity's GUI.TextArea, the multi-line editable text box, as four logic blocks covering
 * the overloads with and without maxLength and style. Each In entry unboxes the inputs and draws
 * the area for the current GUI pass. It writes the returned string to result, mirrors every input
 * to its output, then calls ActivateTrigger followed by ActivateCustomTriggers. textOut repeats
 * the text that came in, not what the user edited, so keeping typed text needs result fed back
 * into text on the next pass.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region v1.0.2

	/// <summary>
	/// Base form: multi-line area with no length cap, drawn with the current skin's default text
	/// area style.
	/// </summary>
	[VisualLogicBlockDescription(
@"GUI.TextArea()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
 - result (String)
")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUITextAreaDo : LogicBlock
	{
		/// <summary>
		/// Rect giving the area's placement in GUI coordinates. In unboxes it, so a missing or
		/// wrongly typed value throws before drawing.
		/// </summary>
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "text")]
		public Variable textIn;

		[Parameter(VariableType.Output, typeof(string), Name = "text")]
		public Variable textOut;

		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The string cast succeeds on null, unlike the Rect unboxing beside it, so a null text
			// input reaches Unity unchanged.
			result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value);
			// Outputs are set before the trigger calls so blocks started by them see this pass's
			// values.
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// maxLength form: a cap of 100, for example, stops typing once the text reaches 100
	/// characters.
	/// </summary>
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.TextArea()

Input parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)

Output parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - result (String)
")]
	public class GUITextAreaDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "text")]
		public Variable textIn;

		[Parameter(VariableType.Output, typeof(string), Name = "text")]
		public Variable textOut;

		[Parameter(VariableType.Input, typeof(int), Name = "maxLength")]
		public Variable maxLengthIn;

		[Parameter(VariableType.Output, typeof(int), Name = "maxLength")]
		public Variable maxLengthOut;

		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The int unbox demands an exact Int32. A boxed float such as 100f throws
			// InvalidCastException.
			result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value, (int)maxLengthIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Style form: the given GUIStyle draws this area in place of the skin's text area style.
	/// </summary>
	[VisualLogicBlockDescription(
@"GUI.TextArea()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
 - result (String)
")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUITextAreaDo2 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "text")]
		public Variable textIn;

		[Parameter(VariableType.Output, typeof(string), Name = "text")]
		public Variable textOut;

		[Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
		public Variable styleIn;

		[Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
		public Variable styleOut;

		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null style passes the reference cast; only an object that is not a GUIStyle throws
			// here.
			result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Full form taking both the cap and the style, with arguments in Unity's order.
	/// </summary>
	[VisualLogicBlockDescription(
@"GUI.TextArea()

Input parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - maxLength (Int32)
 - style (GUIStyle)
 - result (String)
")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUITextAreaDo3 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "text")]
		public Variable textIn;

		[Parameter(VariableType.Output, typeof(string), Name = "text")]
		public Variable textOut;

		[Parameter(VariableType.Input, typeof(int), Name = "maxLength")]
		public Variable maxLengthIn;

		[Parameter(VariableType.Output, typeof(int), Name = "maxLength")]
		public Variable maxLengthOut;

		[Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
		public Variable styleIn;

		[Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
		public Variable styleOut;

		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Arguments are converted left to right, so the first bad input decides which
			// exception is thrown, and nothing after it is drawn or assigned.
			result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			// Runs last, after ActivateTrigger, with every output already in place.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
#endregion
}
