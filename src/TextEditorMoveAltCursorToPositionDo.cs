/*
 * Moves a TextEditor's alternate cursor to a Vector2 position, then passes both the position and
 * the editor downstream. A missing or wrongly typed editor input sets errorMessage and fires Error
 * before any call is made. Otherwise the move runs, the outputs are filled and the default trigger
 * fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	[VisualLogicBlock("MoveAltCursorToPosition",
		"UnityEngine/TextEditor",
		ParentName="TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.MoveAltCursorToPosition()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n" +
	                             " - cursorPosition (Vector2)\r\n" +
	                             "\r\n" +
	                             "Output parameters:\r\n" +
	                             " - cursorPosition (Vector2)\r\n" +
	                             "")]
	public class TextEditorMoveAltCursorToPositionDo : LogicBlock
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
				// The message is written before the trigger fires so blocks on the Error path can
				// read it. result and cursorPositionOut keep whatever values they held before.
				errorMessage.Value = "TextEditor Instance is NULL";
				ActivateTrigger("Error");
				return;
			}textEditor.MoveAltCursorToPosition((Vector2)cursorPositionIn.Value);
			cursorPositionOut.Value = cursorPositionIn.Value;
			result.Value = textEditor;
			ActivateTrigger();
		}
	}
}
