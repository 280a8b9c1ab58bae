/*
 * Exposes TextEditor.SelectTextEnd as a graph block; In takes the editor input, calls the method,
 * and forwards the same editor to result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("SelectTextEnd", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
[VisualLogicBlockDescription(
@"TextEditor.SelectTextEnd()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
public class TextEditorSelectTextEndDo : LogicBlock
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
        // On failure the message is written before Error fires, and return leaves result
        // untouched.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.SelectTextEnd();

        // Written before ActivateTrigger so later blocks read it.
        result.Value = instance;

        ActivateTrigger();
    }
}
}
