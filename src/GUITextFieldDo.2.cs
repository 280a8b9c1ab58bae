/*
 * Wraps three overloads of Unity's single-line GUI.TextField as logic blocks: one with a maxLength
 * cap, one with a custom style, and one with both. In each, In unboxes the inputs and draws the
 * field for the current GUI pass. It stores the string Unity returns in result, copies every input
 * to its matching output, then calls ActivateTrigger followed by ActivateCustomTriggers. Because
 * textOut echoes the incoming text, keeping edits across passes requires result to be wired back
 * into text.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region v1.0.2

	/// <summary>
	/// maxLength form: with text "hello" and maxLength 8, the user can add at most three more
	/// characters.
	/// </summary>
	[VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.TextField()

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
	public class GUITextFieldDo1 : LogicBlock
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
			// maxLength must be a boxed Int32 and position a boxed Rect, or the unboxing throws
			// before the field is drawn.
			result.Value = GUI.TextField((Rect)positionIn.Value, (string)textIn.Value, (int)maxLengthIn.Value);
			// All outputs are assigned before the trigger calls, so anything they start reads this
			// call's values.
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
	/// Style form: no length cap, and the supplied GUIStyle replaces the skin's text field style
	/// for this control.
	/// </summary>
	[VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.TextField()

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
	public class GUITextFieldDo2 : LogicBlock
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
			// A null style passes the reference cast; an object of another type throws
			// InvalidCastException.
			result.Value = GUI.TextField((Rect)positionIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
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
	/// Full form with both cap and style, arguments in Unity's order.
	/// </summary>
	[VisualLogicBlock("TextField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.TextField()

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
	public class GUITextFieldDo3 : LogicBlock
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
			// result carries the edited text, while textOut, maxLengthOut and styleOut only repeat
			// the inputs.
			result.Value = GUI.TextField((Rect)positionIn.Value, (string)textIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			// Called only after ActivateTrigger, once every output is set.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Reports true, matching the ActivateCustomTriggers call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
#endregion
}
