/*
 * Exposes TextEditor.SelectUp as a graph block; In validates the editor input, calls the method,
 * and forwards the editor through result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("SelectUp", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
[VisualLogicBlockDescription(
@"TextEditor.SelectUp()

Input parameters:
 - TextEditor Instance (TextEditor)

")]
public class TextEditorSelectUpDo : LogicBlock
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
        // Null and non-TextEditor inputs both fail this check, write the message and exit through
        // Error without touching result.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        instance.SelectUp();

        result.Value = instance;

        ActivateTrigger();
    }
}
}
