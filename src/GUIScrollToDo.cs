/*
 * Calls GUI.ScrollTo so the enclosing scroll views scroll to bring the given rectangle into view,
 * then echoes that rectangle and fires both triggers. It only has an effect while scroll views are
 * open, for example between the begin and end steps of the scroll view block.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("ScrollTo", "UnityEngine/GUI", ParentName = "GUI Do")]
[VisualLogicBlockDescription("GUI.ScrollTo()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n")]
public class GUIScrollToDo : LogicBlock {
    
    public Variable positionIn;
    
    public Variable positionOut;
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In() {
        UnityEngine.GUI.ScrollTo(((UnityEngine.Rect)(positionIn.Value)));
        // The rectangle is forwarded unchanged.
        positionOut.Value = positionIn.Value;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}
}
