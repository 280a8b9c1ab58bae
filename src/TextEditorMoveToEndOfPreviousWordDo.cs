/*
 * Exposes TextEditor.MoveToEndOfPreviousWord as a graph block; In checks the editor input, calls
 * the method on it, and passes the same editor on through result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.MoveToEndOfPreviousWord()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
[VisualLogicBlock("MoveToEndOfPreviousWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorMoveToEndOfPreviousWordDo : LogicBlock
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
        // A null or non-TextEditor input sets the message and stops on Error.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.MoveToEndOfPreviousWord();

        // Written before ActivateTrigger so blocks wired after this one read the moved editor.
        result.Value = instance;

        ActivateTrigger();
    }
}
}
