/*
 * Publishes the hideFlags of a Font as a HideFlags value, or reports a missing font via the error
 * message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Marked obsolete and listed under an [Inherited] group name, since hideFlags is a member of
    /// UnityEngine.Object rather than of Font itself.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Font")]
    [VisualLogicBlock("hideFlags","UnityEngine/Font",ParentName="[Inherited] Font Get")]
    public class FonthideFlagsGet : LogicBlock
     {
        public Variable FontIn;
        /// <summary>
        /// Typed HideFlags, the same enum that the Contains Flags and Build Flags blocks work on.
        /// </summary>
        [Parameter(VariableType.Out,typeof(HideFlags),Name="hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Out,typeof(string),Name="Error Message")]
        public Variable errorMessage;
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
        [EntryTrigger]
        public void In()
        {
            Boolean justOnce__ = true;
            var FontIn_value = FontIn.Value as Font;
            var FontIn_valid = FontIn_value != null;
            if (!FontIn_valid)
            {
                errorMessage.Value = "Font is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (FontIn_valid==justOnce__)
            {
                // Reached only after the null guard, so the property is never read from a missing
                // font.
                hideflagsOut.Value = FontIn_value.hideFlags;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
