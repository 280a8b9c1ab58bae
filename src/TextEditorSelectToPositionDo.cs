/*
 * Extends a TextEditor's selection to a Vector2 position via SelectToPosition, then echoes the
 * position and passes the editor downstream. A missing or wrongly typed editor fires Error with a
 * message before any call is made. Otherwise the outputs are filled after the call and the default
 * trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	[VisualLogicBlock("SelectToPosition",
		"UnityEngine/TextEditor",
		ParentName="TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.SelectToPosition()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n" +
	                             " - cursorPosition (Vector2)\r\n" +
	                             "\r\n" +
	                             "Output parameters:\r\n" +
	                             " - cursorPosition (Vector2)\r\n" +
	                             "")]
	public class TextEditorSelectToPositionDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.InputOutput, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable cursorPositionIn;		public Variable cursorPositionOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{TextEditor textEditor = TextEditorIn.Value as TextEditor;
			if (textEditor == null)
			{
				// Set before Error fires so the error branch can read it. cursorPositionOut and
				// result keep their earlier values on this path.
				errorMessage.Value = "TextEditor Instance is NULL";
				ActivateTrigger("Error");
				return;
			}textEditor.SelectToPosition((Vector2)cursorPositionIn.Value);
			// cursorPositionIn must hold a boxed Vector2, since the unboxing cast in the call
			// above throws for any other stored type. The value is then passed through unchanged.
			cursorPositionOut.Value = cursorPositionIn.Value;
			result.Value = textEditor;
			ActivateTrigger();
		}
	}
}
