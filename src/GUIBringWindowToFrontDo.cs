/*
 * Moves the GUI window with the given ID in front of all others through GUI.BringWindowToFront.
 * The ID is then copied to windowIDOut before both trigger calls run. Only a window created with
 * GUI.Window under that same ID is affected.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("BringWindowToFront", "UnityEngine/GUI", ParentName = "GUI Do")]
[VisualLogicBlockDescription("GUI.BringWindowToFront()\r\n\r\nInput parameters:\r\n - windowID (Int32)\r\n\r\nOutput parameters:\r\n - windowID (Int32)\r\n")]
public class GUIBringWindowToFrontDo : LogicBlock {
    
    public Variable windowIDIn;
    
    public Variable windowIDOut;
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In() {
        UnityEngine.GUI.BringWindowToFront(((int)(windowIDIn.Value)));
        // Forwarding the ID lets a chain of window blocks share one source value.
        windowIDOut.Value = windowIDIn.Value;
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
    }
    
    public override bool GetUseCustomTriggers() {
        return true;
    }
}
}
