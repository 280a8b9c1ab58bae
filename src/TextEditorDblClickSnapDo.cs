/*
 * Exposes TextEditor.DblClickSnap as a graph block; In applies the snapping mode to the editor
 * input, copies the mode and the editor to outputs, then fires the unnamed trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.DblClickSnap()

Input parameters:
 - TextEditor Instance (TextEditor)
 - snapping (DblClickSnapping)

Output parameters:
 - snapping (DblClickSnapping)
")]
[VisualLogicBlock("DblClickSnap", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorDblClickSnapDo : LogicBlock
{
	public Variable TextEditorIn;

	 [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable snappingIn;
    public Variable snappingOut;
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
        // A null or non-TextEditor input becomes null through as, so the message is set first and
        // execution stops on Error.
        if (instance == null) { errorMessage.Value = "TextEditor Instance is NULL"; ActivateTrigger("Error"); return; }

        // This unboxing cast is unchecked, so a mode value of another type throws here instead of
        // taking the Error path.
        instance.DblClickSnap((UnityEngine.TextEditor.DblClickSnapping)snappingIn.Value);

        snappingOut.Value = snappingIn.Value;
        result.Value = instance;

        ActivateTrigger();
    }
}
}
