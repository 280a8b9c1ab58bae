/*
 * Assigns the HideFlags from hideFlagsIn to the hideFlags of the GUISkin in GUISkinIn and forwards
 * the same skin through GUISkinOut. A missing or destroyed skin gives an error text and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUISkin")]
    [Obsolete]
    public class GUISkinhideFlagsSet : LogicBlock
    {
        public Variable GUISkinIn;
        
        [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;

        public Variable GUISkinOut;
        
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
            // Always true; step 2 compares isValid against it.
            bool isRun = true;

            // inputs
            GUISkin GUISkinInValue = GUISkinIn.Value as GUISkin;
            
            // Uses UnityEngine.Object equality, so a destroyed skin also counts as invalid.
            bool isValid = GUISkinInValue != null;
                    
            // step 1
            if(isValid == false)
            {
                errorMessage.Value = @"GUISkin is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            
            // step 2
            if(isValid == isRun)
            {
                // Reached only when isValid is true, since step 1 has already returned otherwise;
                // an empty hideFlagsIn throws NullReferenceException when unboxed.
                GUISkinInValue.hideFlags = (HideFlags)hideFlagsIn.Value;
                
                // Forwarded after the write, so it carries the new flags.
                GUISkinOut.Value = GUISkinInValue;
                this.ActivateTrigger();
            }
        }

        #endregion // LogicBlock members

    }
}
