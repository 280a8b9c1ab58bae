/*
 * Assigns a string array to a Font's fontNames and forwards the same Font on FontOut for chained
 * blocks; a missing font goes to Error without touching anything.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("fontNames","UnityEngine/Font",ParentName="Font Set")]
    [VisualLogicBlockDescription("Sets fontNames (String[]) property of Font")]
    public class FontfontNamesSet : LogicBlock
     {
        public Variable FontIn;
        /// <summary>
        /// The array cast lets a null value through to the property but throws InvalidCastException
        /// for any other value that is not a string array.
        /// </summary>
        public Variable fontNamesIn;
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
                // The write happens before FontOut is set, so the forwarded font already carries
                // the new names.
                FontIn_value.fontNames = (string[])fontNamesIn.Value;
                FontOut.Value = FontIn_value;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
