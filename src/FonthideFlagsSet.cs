/*
 * Applies a HideFlags value to a Font and forwards the font on FontOut, sending a missing font to
 * the Error trigger with no change made.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Font")]
    [VisualLogicBlock("hideFlags","UnityEngine/Font",ParentName="[Inherited] Font Set")]
    public class FonthideFlagsSet : LogicBlock
     {
        public Variable FontIn;
        /// <summary>
        /// Expects a boxed HideFlags, such as the result of the Build Flags block; a null value
        /// makes the unboxing cast below throw.
        /// </summary>
        [Parameter(VariableType.In,typeof(HideFlags),Name="hideFlags")]
        public Variable hideFlagsIn;
        public Variable FontOut;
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
                // The previous flags are replaced entirely, not combined with the new ones.
                FontIn_value.hideFlags = (HideFlags)hideFlagsIn.Value;
                // FontOut carries the same object that was just changed.
                FontOut.Value = FontIn_value;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
