/*
 * Exposes TextEditor.SelectGraphicalLineStart as a graph block; In validates the editor input,
 * invokes the method, and hands the editor on through result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.SelectGraphicalLineStart()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
[VisualLogicBlock("SelectGraphicalLineStart", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorSelectGraphicalLineStartDo : LogicBlock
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
        // A null or wrong-typed input ends here on Error.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.SelectGraphicalLineStart();

        // Set before the trigger fires so downstream blocks see the editor with its changed
        // selection.
        result.Value = instance;

        ActivateTrigger();
    }
}
}
