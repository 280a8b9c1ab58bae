/*
 * Calls the argument-free GUI.DragWindow, which makes the whole current window draggable, then
 * calls ActivateTrigger and ActivateCustomTriggers. Like the Rect form, it belongs inside a
 * window's function.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("DragWindow", "UnityEngine/GUI", ParentName = "GUI Do")]
[VisualLogicBlockDescription("GUI.DragWindow()\r\n\r\n")]
public class GUIDragWindowDo1 : LogicBlock {
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In() {
        UnityEngine.GUI.DragWindow();
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}
}
