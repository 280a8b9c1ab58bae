/*
 * Exposes TextEditor.SelectGraphicalLineEnd as a graph block; In checks the editor input, calls
 * the method, and passes the same editor to result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.SelectGraphicalLineEnd()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
[VisualLogicBlock("SelectGraphicalLineEnd", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorSelectGraphicalLineEndDo : LogicBlock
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
        // A missing or non-TextEditor input becomes null through as, so the message is stored
        // first and the block stops on Error.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.SelectGraphicalLineEnd();

        result.Value = instance;

        ActivateTrigger();
    }
}
}
