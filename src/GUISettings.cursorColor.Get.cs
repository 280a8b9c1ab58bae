/*
 * Copies the cursorColor of the GUISettings in GUISettingsIn into cursorcolorOut. When
 * GUISettingsIn holds no GUISettings, it stores an error text and fires Error.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return cursorColor (Color) property of GUISettings")]
    [VisualLogicBlock("cursorColor", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    public class GUISettingscursorColorGet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable cursorcolorOut;
        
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
            // The as-cast maps both an empty variable and a value of another type to null.
            GUISettings GUISettingsInValue = GUISettingsIn.Value as GUISettings;
            
            if(GUISettingsInValue != null)
            {
                // Color is a struct, so the output holds a copy of the current value, not a live
                // link to the setting.
                cursorcolorOut.Value = GUISettingsInValue.cursorColor;
                this.ActivateTrigger();
            }
            else
            {
                // Set before Error fires so that blocks on that path can read the reason.
                errorMessage.Value = @"GUISettings is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
