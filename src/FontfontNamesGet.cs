/*
 * Reads the fontNames array of a Font into an output variable, falling to the Error trigger with a
 * fixed message when the input is not a live Font.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("fontNames","UnityEngine/Font",ParentName="Font Get")]
    [VisualLogicBlockDescription("Return fontNames (String[]) property of Font")]
    public class FontfontNamesGet : LogicBlock
     {
        public Variable FontIn;
        public Variable fontnamesOut;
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
                // The text is fixed and does not say whether the input was absent or of the wrong
                // type, since the as cast merges both cases.
                errorMessage.Value = "Font is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (FontIn_valid==justOnce__)
            {
                // Runs only once the guard above has passed, so FontIn_value is non-null here.
                fontnamesOut.Value = FontIn_value.fontNames;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
