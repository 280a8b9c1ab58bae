/*
 * Renames a Font from a string input and forwards the renamed font on FontOut; a missing font goes
 * to Error and nothing is renamed.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Sets name (String) property of Font")]
    [VisualLogicBlock("name","UnityEngine/Font",ParentName="[Inherited] Font Set")]
    public class FontnameSet : LogicBlock
     {
        public Variable FontIn;
        /// <summary>
        /// A non-string value throws InvalidCastException at the cast below, while null casts
        /// through to the name setter.
        /// </summary>
        [Parameter(VariableType.In,typeof(string),Name="name")]
        public Variable nameIn;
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
                // The rename precedes the FontOut write and the trigger, so chained blocks read
                // the new name.
                FontIn_value.name = (string)nameIn.Value;
                FontOut.Value = FontIn_value;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
