/*
 * Reads the float cursorFlashSpeed of the GUISettings in GUISettingsIn into cursorflashspeedOut.
 * When no GUISettings is supplied, it falls back to an error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return cursorFlashSpeed (Single) property of GUISettings")]
    [VisualLogicBlock("cursorFlashSpeed", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    public class GUISettingscursorFlashSpeedGet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable cursorflashspeedOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        #region LogicBlock members

        /// <summary>
        /// Registers Exit and Error, the two outputs that In can lead to.
        /// </summary>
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
                // The float is boxed into the output, so later reads must unbox it as float.
                cursorflashspeedOut.Value = GUISettingsInValue.cursorFlashSpeed;
                this.ActivateTrigger();
            }
            else
            {
                // Only a missing GUISettings is reported here; the value itself is not checked.
                errorMessage.Value = @"GUISettings is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
