/*
 * Sets the selectionColor of the GUISettings in GUISettingsIn from selectionColorIn and forwards
 * the same GUISettings through GUISettingsOut. A missing GUISettings is reported through
 * errorMessage and Error instead.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets selectionColor (Color) property of GUISettings")]
    [VisualLogicBlock("selectionColor", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    public class GUISettingsselectionColorSet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable selectionColorIn;

        public Variable GUISettingsOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        #region LogicBlock members

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GUISettings GUISettingsInValue = GUISettingsIn.Value as GUISettings;
            
            if(GUISettingsInValue != null)
            {
                
                // Unboxing to Color: an empty input throws NullReferenceException and any other
                // type throws InvalidCastException; neither is turned into the Error trigger.
                GUISettingsInValue.selectionColor = (Color)selectionColorIn.Value;
                
                // Assigned after the write, so the forwarded object already carries the new color.
                GUISettingsOut.Value = GUISettingsInValue;
                this.ActivateTrigger();
            }
            else
            {
                // Set before Error fires so that handlers on that path can read it.
                errorMessage.Value = @"GUISettings is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
