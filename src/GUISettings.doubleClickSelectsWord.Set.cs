/*
 * Writes the bool from doubleClickSelectsWordIn into the doubleClickSelectsWord flag of the
 * GUISettings in GUISettingsIn and passes that object on through GUISettingsOut. When no
 * GUISettings is supplied, the flag input is never read; an error text is stored and Error fires.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets doubleClickSelectsWord (Boolean) property of GUISettings")]
    [VisualLogicBlock("doubleClickSelectsWord", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    public class GUISettingsdoubleClickSelectsWordSet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable doubleClickSelectsWordIn;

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
                // throws InvalidCastException, both outside the Error path.
                GUISettingsInValue.doubleClickSelectsWord = (bool)doubleClickSelectsWordIn.Value;
                
                // This is the input object itself, now changed, not a copy.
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
