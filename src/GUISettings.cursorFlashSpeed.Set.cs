/*
 * Stores the float from cursorFlashSpeedIn into the cursorFlashSpeed of the GUISettings in
 * GUISettingsIn and returns that same object through GUISettingsOut. A missing GUISettings
 * produces an error text and the Error trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("cursorFlashSpeed", "UnityEngine/GUISettings", ParentName = "GUISettings Set")]
    [VisualLogicBlockDescription("Sets cursorFlashSpeed (Single) property of GUISettings")]
    public class GUISettingscursorFlashSpeedSet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable cursorFlashSpeedIn;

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
                
                // Unboxing needs exactly a boxed float: 2.0f works, but 2.0 stored as a double or
                // 2 stored as an int throws InvalidCastException, and an empty input throws
                // NullReferenceException. There is no range check, so zero or negative values are
                // written as given.
                GUISettingsInValue.cursorFlashSpeed = (float)cursorFlashSpeedIn.Value;
                
                // Assigned after the write, so downstream blocks get the same reference with the
                // new speed.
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
