/*
 * Inserts one character into a TextEditor read from an input variable, then echoes the character
 * and passes the editor on. In() checks the editor first and sends a missing one to the Error
 * trigger with a message. Otherwise it calls Insert, fills cOut and result, and fires the default
 * trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	[VisualLogicBlock("Insert",
		"UnityEngine/TextEditor",
		ParentName="TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.Insert()\r\n" +
	                             "\r\n" +
	                             "Input parameters:\r\n" +
	                             " - TextEditor Instance (TextEditor)\r\n" +
	                             " - c (Char)\r\n" +
	                             "\r\n" +
	                             "Output parameters:\r\n" +
	                             " - c (Char)\r\n" +
	                             "")]
	public class TextEditorInsertDo : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.InputOutput, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable cIn;		public Variable cOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{TextEditor textEditor = TextEditorIn.Value as TextEditor;
			// `as` yields null both for an empty input and for a value that is not a TextEditor,
			// so either case takes the Error path.
			if (textEditor == null)
			{
				errorMessage.Value = "TextEditor Instance is NULL";
				ActivateTrigger("Error");
				return;
			}textEditor.Insert((char)cIn.Value);
			// cIn must hold a boxed char: the unboxing cast for Insert throws for any other stored
			// type before this line is reached.
			cOut.Value = cIn.Value;
			result.Value = textEditor;
			ActivateTrigger();
		}
	}
}
