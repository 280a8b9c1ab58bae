/*
 * Wraps Unity's immediate-mode GUI.PasswordField as four visual logic blocks, one per overload.
 * They differ only in whether maxLength and a style are passed. Each block's In entry unboxes its
 * input Variables, draws the masked field, stores the string Unity returns in result, copies every
 * input unchanged to its matching output, then calls ActivateTrigger and ActivateCustomTriggers in
 * that order. The password output repeats the input, not the edited text, so a graph that wants
 * typing to persist across GUI passes has to route result back into password before the next call.
 * Like any GUI call, In has to run during an OnGUI pass.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region v1.0.2

	/// <summary>
	/// Three-argument form: no length cap, and the field is drawn with the current skin's default
	/// text field style.
	/// </summary>
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - result (String)
")]
	public class GUIPasswordFieldDo : LogicBlock
	{
		/// <summary>
		/// Holds a boxed Rect; the cast in In unboxes it, so a null or non-Rect value makes In
		/// throw before anything is drawn or any output is set.
		/// </summary>
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "password")]
		public Variable passwordIn;

		[Parameter(VariableType.Output, typeof(string), Name = "password")]
		public Variable passwordOut;

		[Parameter(VariableType.Input, typeof(char), Name = "maskChar")]
		public Variable maskCharIn;

		[Parameter(VariableType.Output, typeof(char), Name = "maskChar")]
		public Variable maskCharOut;

		[Parameter(VariableType.Output, typeof(string), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers the one named output trigger, Exit, for this block when its default data is
		/// set up.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result holds the string Unity returns. With password "abc" and maskChar '*' the
			// field shows "***"; if it has focus and the user types 'd' this pass, result becomes
			// "abcd" while passwordOut stays "abc". maskChar is unboxed, so the Variable must hold
			// a boxed char, not a one-character string.
			result.Value = GUI.PasswordField((Rect)positionIn.Value, (string)passwordIn.Value, (char)maskCharIn.Value);
			// The pass-through outputs are all written before either trigger call, so anything
			// those calls start reads this invocation's values.
			positionOut.Value = positionIn.Value;
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			// Runs only after every output is assigned; the custom triggers follow it.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Reports true, in line with In calling ActivateCustomTriggers after ActivateTrigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// maxLength form: the int caps how many characters the user can type. For example, with
	/// maxLength 8 input stops at the eighth character.
	/// </summary>
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - result (String)
")]
	public class GUIPasswordFieldDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "password")]
		public Variable passwordIn;

		[Parameter(VariableType.Output, typeof(string), Name = "password")]
		public Variable passwordOut;

		[Parameter(VariableType.Input, typeof(char), Name = "maskChar")]
		public Variable maskCharIn;

		[Parameter(VariableType.Output, typeof(char), Name = "maskChar")]
		public Variable maskCharOut;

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
			// maxLengthIn must hold a boxed Int32. A boxed long or float fails the unboxing cast
			// and throws before the field is drawn.
			result.Value = GUI.PasswordField((Rect)positionIn.Value, (string)passwordIn.Value, (char)maskCharIn.Value, (int)maxLengthIn.Value);
			positionOut.Value = positionIn.Value;
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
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
	/// Style form: the supplied GUIStyle is used for this one control instead of the skin's default
	/// text field style.
	/// </summary>
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - style (GUIStyle)
 - result (String)
")]
	public class GUIPasswordFieldDo2 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "password")]
		public Variable passwordIn;

		[Parameter(VariableType.Output, typeof(string), Name = "password")]
		public Variable passwordOut;

		[Parameter(VariableType.Input, typeof(char), Name = "maskChar")]
		public Variable maskCharIn;

		[Parameter(VariableType.Output, typeof(char), Name = "maskChar")]
		public Variable maskCharOut;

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
			// The style Variable is cast by reference rather than unboxed. It may therefore hold
			// null or any GUIStyle, and only a value of another type throws InvalidCastException.
			result.Value = GUI.PasswordField((Rect)positionIn.Value, (string)passwordIn.Value, (char)maskCharIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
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
	/// Full form combining a length cap and a custom style. The arguments go in Unity's order:
	/// position, password, maskChar, maxLength, style.
	/// </summary>
	[VisualLogicBlock("PasswordField", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(
@"GUI.PasswordField()

Input parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - password (String)
 - maskChar (Char)
 - maxLength (Int32)
 - style (GUIStyle)
 - result (String)
")]
	public class GUIPasswordFieldDo3 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		[Parameter(VariableType.Input, typeof(string), Name = "password")]
		public Variable passwordIn;

		[Parameter(VariableType.Output, typeof(string), Name = "password")]
		public Variable passwordOut;

		[Parameter(VariableType.Input, typeof(char), Name = "maskChar")]
		public Variable maskCharIn;

		[Parameter(VariableType.Output, typeof(char), Name = "maskChar")]
		public Variable maskCharOut;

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
			// C# evaluates the casts left to right, so a bad position throws before maxLength or
			// style are even read, and no output is assigned.
			result.Value = GUI.PasswordField((Rect)positionIn.Value, (string)passwordIn.Value, (char)maskCharIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
#endregion
}
