/*
 * Exposes TextEditor.SelectToEndOfPreviousWord as a graph block; In validates the editor input,
 * invokes the method, and forwards the editor through result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.SelectToEndOfPreviousWord()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
[VisualLogicBlock("SelectToEndOfPreviousWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorSelectToEndOfPreviousWordDo : LogicBlock
{
	public Variable TextEditorIn;

	 [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var instance = TextEditorIn.Value as UnityEngine.TextEditor;
        // The as cast maps both missing and wrong-typed inputs to null; the message is stored
        // before Error fires so that branch can report it.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.SelectToEndOfPreviousWord();

        result.Value = instance;

        ActivateTrigger();
    }
}
}
