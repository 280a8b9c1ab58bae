/*
 * Sends the GUI window with the given ID behind all others through GUI.BringWindowToBack. The ID
 * is then echoed to windowIDOut, and ActivateTrigger and ActivateCustomTriggers are called in that
 * order. The ID has to match one given to GUI.Window for the call to affect anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("BringWindowToBack", "UnityEngine/GUI", ParentName = "GUI Do")]
[VisualLogicBlockDescription("GUI.BringWindowToBack()\r\n\r\nInput parameters:\r\n - windowID (Int32)\r\n\r\nOutput parameters:\r\n - windowID (Int32)\r\n")]
public class GUIBringWindowToBackDo : LogicBlock {
    
    public Variable windowIDIn;
    
    public Variable windowIDOut;
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In() {
        UnityEngine.GUI.BringWindowToBack(((int)(windowIDIn.Value)));
        // The ID is echoed so later blocks can reuse it without another connection.
        windowIDOut.Value = windowIDIn.Value;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}
}
