/*
 * Marks part of the current GUI window as a drag handle through GUI.DragWindow, then echoes the
 * rectangle and fires both triggers. Unity expects the call inside a window's function, with the
 * Rect in that window's coordinates. For example, (0,0,10000,20) makes the top 20-pixel strip
 * draggable.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("DragWindow", "UnityEngine/GUI", ParentName = "GUI Do")]
[VisualLogicBlockDescription("GUI.DragWindow()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n")]
public class GUIDragWindowDo : LogicBlock {
    
    public Variable positionIn;
    
    public Variable positionOut;
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In() {
        UnityEngine.GUI.DragWindow(((UnityEngine.Rect)(positionIn.Value)));
        // The rectangle passes through unchanged for reuse by later blocks.
        positionOut.Value = positionIn.Value;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}
}
