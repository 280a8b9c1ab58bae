/*
 * Reads the name of a Font into nameOut, or reports a missing or non-font input through the error
 * message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Listed under the [Inherited] group because name is a member of UnityEngine.Object, not of
    /// Font.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return name (String) property of Font")]
    [VisualLogicBlock("name","UnityEngine/Font",ParentName="[Inherited] Font Get")]
    public class FontnameGet : LogicBlock
     {
        public Variable FontIn;
        [Parameter(VariableType.Out,typeof(string),Name="name")]
        public Variable nameOut;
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
                // nameOut is left untouched when the error path is taken, so it may still hold an
                // earlier name.
                nameOut.Value = FontIn_value.name;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
