/*
 * Outputs the material a Font uses, or sets an error text and fires Error when the input is absent
 * or not a Font.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("material","UnityEngine/Font",ParentName="Font Get")]
    [VisualLogicBlockDescription("Return material (Material) property of Font")]
    public class FontmaterialGet : LogicBlock
     {
        public Variable FontIn;
        [Parameter(VariableType.Out,typeof(Material),Name="material")]
        public Variable materialOut;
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
            // Unity's null comparison also treats a destroyed font as missing.
            if (!FontIn_valid)
            {
                errorMessage.Value = "Font is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (FontIn_valid==justOnce__)
            {
                // Written only after the check, so the output is never set from a null font.
                materialOut.Value = FontIn_value.material;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
