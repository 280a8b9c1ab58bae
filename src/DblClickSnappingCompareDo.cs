/*
 * Checks whether two TextEditor.DblClickSnapping values are equal and records the answer in
 * result. A match goes through the unnamed ActivateTrigger call, and a mismatch fires FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/DblClickSnapping", ParentName = "DblClickSnapping Do")]
[VisualLogicBlockDescription("Compares the two DblClickSnapping enumerations")]
public class DblClickSnappingCompareDo : LogicBlock {
    
    public Variable lhs;
    
    public Variable rhs;
    
    [Parameter(VariableType.Output, typeof(bool), Name="result")]
    public Variable result;
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("TRUE");
        this.RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger]
    public void In() {
        result.Value = (((UnityEngine.TextEditor.DblClickSnapping)(lhs.Value)) == ((UnityEngine.TextEditor.DblClickSnapping)(rhs.Value)));
        // The trigger choice is read from result, so it always matches the value other blocks see.
        if (((bool)(result.Value))) {
            this.ActivateTrigger();
        }
        else {
            this.ActivateTrigger("FALSE");
        }
    }
}
}
