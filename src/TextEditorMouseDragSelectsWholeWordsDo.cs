/*
 * Exposes TextEditor.MouseDragSelectsWholeWords as a graph block; In applies the boolean to the
 * editor input, echoes it to onOut, and forwards the editor to result before firing the unnamed
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.MouseDragSelectsWholeWords()

Input parameters:
 - TextEditor Instance (TextEditor)
 - on (Boolean)

Output parameters:
 - on (Boolean)
")]
[VisualLogicBlock("MouseDragSelectsWholeWords", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorMouseDragSelectsWholeWordsDo : LogicBlock
{
	public Variable TextEditorIn;

	 [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable onIn;
    public Variable onOut;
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
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        // The unboxing cast throws if onIn holds null or a non-bool, instead of taking the Error
        // path.
        instance.MouseDragSelectsWholeWords((bool)onIn.Value);

        onOut.Value = onIn.Value;
        // result lets later blocks chain on the same editor.
        result.Value = instance;

        ActivateTrigger();
    }
}
}
