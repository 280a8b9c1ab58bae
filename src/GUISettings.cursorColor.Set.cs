/*
 * Sets the cursorColor of the GUISettings in GUISettingsIn from cursorColorIn and passes the same
 * GUISettings on through GUISettingsOut. A null GUISettings is reported through errorMessage and
 * the Error trigger instead.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets cursorColor (Color) property of GUISettings")]
    [VisualLogicBlock("cursorColor", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    public class GUISettingscursorColorSet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable cursorColorIn;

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
                
                // Unboxing: an empty cursorColorIn throws NullReferenceException and a value that
                // is not a Color throws InvalidCastException; neither case reaches the Error
                // trigger.
                GUISettingsInValue.cursorColor = (Color)cursorColorIn.Value;
                
                // The output holds the input reference, which now carries the new color.
                GUISettingsOut.Value = GUISettingsInValue;
                this.ActivateTrigger();
            }
            else
            {
                errorMessage.Value = @"GUISettings is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
