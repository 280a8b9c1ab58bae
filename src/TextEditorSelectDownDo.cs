/*
 * Exposes TextEditor.SelectDown as a graph block; In validates the editor input, calls the method,
 * and forwards the editor through result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("SelectDown", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
[VisualLogicBlockDescription(
@"TextEditor.SelectDown()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
public class TextEditorSelectDownDo : LogicBlock
{
	public Variable TextEditorIn;

	 [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        // Of the two output triggers registered here, the null-input path names Error explicitly,
        // while success calls ActivateTrigger without a name.
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        var instance = TextEditorIn.Value as UnityEngine.TextEditor;
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.SelectDown();

        result.Value = instance;

        ActivateTrigger();
    }
}
}
