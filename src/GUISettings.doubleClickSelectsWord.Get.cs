/*
 * Reads the doubleClickSelectsWord flag of the GUISettings in GUISettingsIn into
 * doubleclickselectswordOut. When GUISettingsIn holds no GUISettings, it writes an error text and
 * fires Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("doubleClickSelectsWord", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    [VisualLogicBlockDescription("Return doubleClickSelectsWord (Boolean) property of GUISettings")]
    public class GUISettingsdoubleClickSelectsWordGet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable doubleclickselectswordOut;
        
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
            // Null results for both an empty variable and a value of another type.
            GUISettings GUISettingsInValue = GUISettingsIn.Value as GUISettings;
            
            if(GUISettingsInValue != null)
            {
                // The bool is boxed into the output and assigned before the trigger, so the next
                // block reads the current flag.
                doubleclickselectswordOut.Value = GUISettingsInValue.doubleClickSelectsWord;
                this.ActivateTrigger();
            }
            else
            {
                // Written first so that blocks on the Error path can read why it fired.
                errorMessage.Value = @"GUISettings is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
