/*
 * Tests two AudioVelocityUpdateMode values for equality and stores the answer in result. It then
 * branches: a match takes the unnamed ActivateTrigger call, and a mismatch fires FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioVelocityUpdateMode", ParentName = "AudioVelocityUpdateMode Do")]
[VisualLogicBlockDescription("Compares the two AudioVelocityUpdateMode enumerations")]
public class AudioVelocityUpdateModeCompareDo : LogicBlock {
    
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
        result.Value = (((UnityEngine.AudioVelocityUpdateMode)(lhs.Value)) == ((UnityEngine.AudioVelocityUpdateMode)(rhs.Value)));
        // The branch reads result back, so the stored output and the chosen trigger always agree.
        if (((bool)(result.Value))) {
            this.ActivateTrigger();
        }
        else {
            this.ActivateTrigger("FALSE");
        }
    }
}
}
