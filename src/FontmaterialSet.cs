/*
 * Assigns a Material to a Font and forwards the font on FontOut; when the font is missing the
 * material is left unset and the Error trigger fires.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("material","UnityEngine/Font",ParentName="Font Set")]
    [VisualLogicBlockDescription("Sets material (Material) property of Font")]
    public class FontmaterialSet : LogicBlock
     {
        public Variable FontIn;
        /// <summary>
        /// A null material passes the reference cast unchanged and is assigned as null; a value of
        /// another type throws InvalidCastException.
        /// </summary>
        [Parameter(VariableType.In,typeof(Material),Name="material")]
        public Variable materialIn;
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
                // Done before FontOut is written, so the forwarded font already holds the new
                // material.
                FontIn_value.material = (Material)materialIn.Value;
                FontOut.Value = FontIn_value;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
