/*
 * Exposes TextEditor.FindStartOfNextWord as a graph block; In passes the position p to the editor,
 * stores the returned index in result, and echoes p unchanged to pOut.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(
@"TextEditor.FindStartOfNextWord()

Input parameters:
 - TextEditor Instance (TextEditor)
 - p (Int32)

Output parameters:
 - p (Int32)
 - result (Int32)
")]
[VisualLogicBlock("FindStartOfNextWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
public class TextEditorFindStartOfNextWordDo : LogicBlock
{
	public Variable TextEditorIn;

	 [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable pIn;
    public Variable pOut;

    [Parameter(VariableType.String, typeof(int), Name = "result")]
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

        // pIn must hold a boxed int; this unguarded cast throws otherwise rather than reaching
        // Error.
        result.Value = instance.FindStartOfNextWord((int)pIn.Value);

        // On the Error path neither result nor pOut is written.
        pOut.Value = pIn.Value;

        ActivateTrigger();
    }
}
}
