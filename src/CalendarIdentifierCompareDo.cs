/*
 * Compares two CalendarIdentifier values, writes the outcome to result and branches on it. Equal
 * values take the unnamed ActivateTrigger call, and unequal ones fire FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CalendarIdentifier", ParentName = "CalendarIdentifier Do")]
[VisualLogicBlockDescription("Compares the two CalendarIdentifier enumerations")]
public class CalendarIdentifierCompareDo : LogicBlock {
    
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
        result.Value = (((UnityEngine.CalendarIdentifier)(lhs.Value)) == ((UnityEngine.CalendarIdentifier)(rhs.Value)));
        // Branching on the stored result keeps the output pin and the fired trigger consistent.
        if (((bool)(result.Value))) {
            this.ActivateTrigger();
        }
        else {
            this.ActivateTrigger("FALSE");
        }
    }
}
}
