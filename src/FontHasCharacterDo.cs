/*
 * Asks a Font whether it contains a given character, stores the answer in result and branches on
 * it, echoing the character unchanged on cOut.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("HasCharacter","UnityEngine/Font",ParentName="Font Do")]
    [VisualLogicBlockDescription("Font.HasCharacter()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n - c (Char)\r\n\r\nOutput parameters:\r\n - c (Char)\r\n - result (Boolean)\r\n")]
    public class FontHasCharacterDo : LogicBlock
     {
        public Variable FontIn;
        [Parameter(VariableType.Out,typeof(string),Name="Error Message")]
        public Variable errorMessage;
        public Variable cIn;
        public Variable cOut;
        [Parameter(VariableType.Out,typeof(bool),Name="result")]
        public Variable result;
            public override void OnInitializeDefaultData()
            {
                // Only TRUE and FALSE are registered; this block has no Error trigger.
                RegisterOutputTrigger("TRUE");
                RegisterOutputTrigger("FALSE");
            }
        [EntryTrigger]
        public void In()
        {
            // Uses direct casts, so a non-font input throws InvalidCastException instead of taking
            // an error route, a null font makes the HasCharacter call throw, and the char unboxing
            // throws on null or non-char values.
            var FontIn_value = (Font)FontIn.Value;
            Char cIn_value=(Char)cIn.Value;
            result.Value = FontIn_value.HasCharacter(cIn_value);
            // Copies the raw input object through, not the unboxed char.
            cOut.Value = cIn.Value;
            if ((Boolean)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
     }
}
#pragma warning restore 109
