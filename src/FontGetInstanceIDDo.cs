/*
 * Returns the instance ID Unity assigns to a Font, or reports a missing font through the error
 * message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Carries the Obsolete attribute, so any use of this type is flagged as obsolete.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Font.GetInstanceID()\r\n\r\nInput parameters:\r\n - Font Instance (Font)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID","UnityEngine/Font",ParentName="[Inherited] Font Do")]
    public class FontGetInstanceIDDo : LogicBlock
     {
        public Variable FontIn;
        [Parameter(VariableType.Out,typeof(string),Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out,typeof(int),Name="result")]
        public Variable result;
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
        [EntryTrigger]
        public void In()
        {
            // A failed cast and a missing font both give null here and share the error path.
            var FontIn_value = FontIn.Value as Font;
            if (FontIn_value == null)
            {
                errorMessage.Value = "Font Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The result is set only on the success path; after an error it keeps its previous
            // value.
            result.Value = FontIn_value.GetInstanceID();
            ActivateTrigger();
        }
     }
}
#pragma warning restore 109
