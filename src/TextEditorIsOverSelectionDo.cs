/*
 * Asks a TextEditor whether a Vector2 position lies over its current selection, and branches on
 * the answer. In() stores the boolean in result and echoes the position to cursorPositionOut. It
 * then fires the no-argument trigger when the answer is true and the FALSE trigger when it is
 * false.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	[VisualLogicBlockDescription("TextEditor.IsOverSelection()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n" +
	                             " - cursorPosition (Vector2)\r\n" +
	                             "\r\n" +
	                             "Output parameters:\r\n" +
	                             " - cursorPosition (Vector2)\r\n" +
	                             " - result (Boolean)\r\n" +
	                             "")]
	[VisualLogicBlock("IsOverSelection",
		"UnityEngine/TextEditor",
		ParentName="TextEditor Do")]
	public class TextEditorIsOverSelectionDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.InputOutput, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable cursorPositionIn;		public Variable cursorPositionOut;
		[Parameter(VariableType.InputOutput, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{TextEditor textEditor = (TextEditor)TextEditorIn.Value;
			// cursorPositionIn must hold a boxed Vector2, since the unboxing cast throws for any
			// other stored type.
			result.Value = textEditor.IsOverSelection((Vector2)cursorPositionIn.Value);
			cursorPositionOut.Value = cursorPositionIn.Value;
			// result is read back after being written, so the branch taken always matches the
			// value exposed to the graph.
			if ((bool)result.Value) ActivateTrigger(); else 	ActivateTrigger("FALSE");}
	}
}
