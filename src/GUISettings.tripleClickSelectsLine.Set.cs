/*
 * Writes the bool from tripleClickSelectsLineIn into the tripleClickSelectsLine flag of the
 * GUISettings in GUISettingsIn and passes that same object on through GUISettingsOut. If
 * GUISettingsIn holds no GUISettings, the flag input is left unread, an error text is stored and
 * Error fires.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tripleClickSelectsLine", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    [VisualLogicBlockDescription("Sets tripleClickSelectsLine (Boolean) property of GUISettings")]
    public class GUISettingstripleClickSelectsLineSet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable tripleClickSelectsLineIn;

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
                
                // Unboxing: an empty input throws NullReferenceException and a non-bool value
                // throws InvalidCastException; neither reaches Error.
                GUISettingsInValue.tripleClickSelectsLine = (bool)tripleClickSelectsLineIn.Value;
                
                // Forwarded after the write, so it already carries the new flag.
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
