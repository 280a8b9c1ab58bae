/*
 * Copies the selectionColor of the GUISettings in GUISettingsIn into selectioncolorOut. Without a
 * GUISettings, it stores an error text and fires Error.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return selectionColor (Color) property of GUISettings")]
    [VisualLogicBlock("selectionColor", "UnityEngine/GUISettings", ParentName = "GUISettings Get")]
    public class GUISettingsselectionColorGet : LogicBlock
    {

        public Variable GUISettingsIn;

        public Variable selectioncolorOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        #region LogicBlock members

        /// <summary>
        /// Registers Exit and Error so that In can route control to either.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Any value that is not a GUISettings, or no value at all, becomes null and leads to
            // Error.
            GUISettings GUISettingsInValue = GUISettingsIn.Value as GUISettings;
            
            if(GUISettingsInValue != null)
            {
                // Color is a struct, so the output holds a copy of the color as it is at this
                // moment.
                selectioncolorOut.Value = GUISettingsInValue.selectionColor;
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
