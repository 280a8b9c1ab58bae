/*
 * Opens a scroll view with the seven-argument GUI.BeginScrollView, fires its triggers while the
 * view is open, then closes it with GUI.EndScrollView. Each input is echoed to a matching output,
 * and the scroll position Unity returns is exposed separately as result. Begin and End have to
 * fall in the same immediate-mode GUI pass, so In does both in one call. The fixed order is:
 * StackOff, begin, outputs, triggers, EndScrollView, StackOn.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName = "GUI Do")]
[VisualLogicBlockDescription("GUI.BeginScrollView()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - scrollPosition (Vector2)\r\n - viewRect (Rect)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - scrollPosition (Vector2)\r\n - viewRect (Rect)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - result (Vector2)\r\n")]
public class GUIBeginScrollViewDo3 : LogicBlock {
    
    public Variable positionIn;
    
    public Variable positionOut;
    
    [Parameter(VariableType.Input, typeof(UnityEngine.Vector2), Name="scrollPosition")]
    public Variable scrollPositionIn;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="scrollPosition")]
    public Variable scrollPositionOut;
    
    public Variable viewRectIn;
    
    public Variable viewRectOut;
    
    [Parameter(VariableType.Input, typeof(bool), Name="alwaysShowHorizontal")]
    public Variable alwaysShowHorizontalIn;
    
    [Parameter(VariableType.Output, typeof(bool), Name="alwaysShowHorizontal")]
    public Variable alwaysShowHorizontalOut;
    
    [Parameter(VariableType.Input, typeof(bool), Name="alwaysShowVertical")]
    public Variable alwaysShowVerticalIn;
    
    [Parameter(VariableType.Output, typeof(bool), Name="alwaysShowVertical")]
    public Variable alwaysShowVerticalOut;
    
    [Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="horizontalScrollbar")]
    public Variable horizontalScrollbarIn;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="horizontalScrollbar")]
    public Variable horizontalScrollbarOut;
    
    [Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="verticalScrollbar")]
    public Variable verticalScrollbarIn;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="verticalScrollbar")]
    public Variable verticalScrollbarOut;
    
    [Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="result")]
    public Variable result;
    
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In() {
        // StackOff here and StackOn at the end bracket the whole begin-to-end sequence; keep them
        // as the first and last steps.
        this.StackOff();
        // BeginScrollView returns the scroll position after this frame's input; a graph that keeps
        // the view scrollable must feed result back into scrollPositionIn on the next pass.
        result.Value = UnityEngine.GUI.BeginScrollView(((UnityEngine.Rect)(positionIn.Value)), ((UnityEngine.Vector2)(scrollPositionIn.Value)), ((UnityEngine.Rect)(viewRectIn.Value)), ((bool)(alwaysShowHorizontalIn.Value)), ((bool)(alwaysShowVerticalIn.Value)), ((UnityEngine.GUIStyle)(horizontalScrollbarIn.Value)), ((UnityEngine.GUIStyle)(verticalScrollbarIn.Value)));
        positionOut.Value = positionIn.Value;
        // This echoes the position passed in, not the updated one: if the input is (0,40) and the
        // user drags to (0,60), this output stays (0,40) while result reads (0,60).
        scrollPositionOut.Value = scrollPositionIn.Value;
        viewRectOut.Value = viewRectIn.Value;
        alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
        alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
        horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
        verticalScrollbarOut.Value = verticalScrollbarIn.Value;
        // Both trigger calls happen while the scroll view is open; moving them after EndScrollView
        // would put any GUI drawn from them outside it.
        this.ActivateTrigger();
        this.ActivateCustomTriggers();
        // Every BeginScrollView needs a matching EndScrollView in the same GUI pass.
        UnityEngine.GUI.EndScrollView();
        this.StackOn();
    }
    
    /// <summary>
    /// Returning true goes together with the ActivateCustomTriggers call made in In.
    /// </summary>
    public override bool GetUseCustomTriggers() {
        return true;
    }
}
}
