/*
 * Calls MoveTextEnd on the TextEditor in TextEditorIn, then exposes the same editor through result
 * and fires the default trigger. If the input is not a TextEditor, Error fires with a message and
 * no call is made.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	[VisualLogicBlock("MoveTextEnd",
		"UnityEngine/TextEditor",
		ParentName="TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.MoveTextEnd()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n" +
	                             "\r\n" +
	                             "")]
	public class TextEditorMoveTextEndDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.InputOutput, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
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
				errorMessage.Value = "TextEditor Instance is NULL";
				ActivateTrigger("Error");
				return;
			}textEditor.MoveTextEnd();
			// Reached only after the null check passes, so result never receives a null editor
			// from this block.
			result.Value = textEditor;
			ActivateTrigger();
		}
	}
}
