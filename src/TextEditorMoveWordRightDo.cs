/*
 * Exposes TextEditor.MoveWordRight as a graph block; In checks the editor input, calls the method,
 * and passes the editor to result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.MoveWordRight()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
[VisualLogicBlock("MoveWordRight", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorMoveWordRightDo : LogicBlock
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
        // Setting errorMessage before ActivateTrigger lets blocks on the Error branch read why the
        // block failed; return keeps result unwritten.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.MoveWordRight();

        result.Value = instance;

        ActivateTrigger();
    }
}
}
