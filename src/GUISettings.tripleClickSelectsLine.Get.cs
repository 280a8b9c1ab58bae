/*
 * Reads the tripleClickSelectsLine flag of the GUISettings in GUISettingsIn into
 * tripleclickselectslineOut. When no GUISettings is supplied, it sets an error text and fires
 * Error.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tripleClickSelectsLine", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    [VisualLogicBlockDescription("Return tripleClickSelectsLine (Boolean) property of GUISettings")]
    public class GUISettingstripleClickSelectsLineGet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable tripleclickselectslineOut;
        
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
            // The as-cast turns both an empty variable and a value of another type into null.
            GUISettings GUISettingsInValue = GUISettingsIn.Value as GUISettings;
            
            if(GUISettingsInValue != null)
            {
                // The bool is boxed and stored before the trigger fires, so the following block
                // sees it.
                tripleclickselectslineOut.Value = GUISettingsInValue.tripleClickSelectsLine;
                this.ActivateTrigger();
            }
            else
            {
                // Only the GUISettings input is checked; reading the flag itself cannot fail.
                errorMessage.Value = @"GUISettings is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
