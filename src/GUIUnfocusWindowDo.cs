/*
 * Removes keyboard focus from every GUI window through GUI.UnfocusWindow. It then calls
 * ActivateTrigger and ActivateCustomTriggers in that order. It takes no inputs and produces no
 * outputs.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("UnfocusWindow", "UnityEngine/GUI", ParentName = "GUI Do")]
[VisualLogicBlockDescription("GUI.UnfocusWindow()\r\n\r\n")]
public class GUIUnfocusWindowDo : LogicBlock {
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In() {
        UnityEngine.GUI.UnfocusWindow();
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}
}
