/*
 * Decides whether two FFTWindow values are equal and stores the outcome in result. Equal values go
 * on through the unnamed ActivateTrigger call, and anything else fires FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FFTWindow", ParentName = "FFTWindow Do")]
[VisualLogicBlockDescription("Compares the two FFTWindow enumerations")]
public class FFTWindowCompareDo : LogicBlock {
    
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
        result.Value = (((UnityEngine.FFTWindow)(lhs.Value)) == ((UnityEngine.FFTWindow)(rhs.Value)));
        // Reading result back ties the fired trigger to the stored output.
        if (((bool)(result.Value))) {
            this.ActivateTrigger();
        }
        else {
            this.ActivateTrigger("FALSE");
        }
    }
}
}
