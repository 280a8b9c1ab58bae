/*
 * Reads a Texture2D's pixel width into widthOut. In() reports an unusable Texture2DIn through the
 * Error trigger and errorMessage. Otherwise it writes the width and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("width", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return width (Int32) property of Texture2D")]
    public class Texture2DwidthGet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable widthOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            if (true)
            {
                UnityEngine.Texture2D _Texture2DIn = Texture2DIn.Value as UnityEngine.Texture2D;
                // The as cast makes a non-Texture2D value null, and Unity's == treats a destroyed
                // texture as null, so all of these cases take this branch.
                if (_Texture2DIn == null)
                {
                    errorMessage.Value = "Texture2D is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                else
                {
                    // The width is stored as a boxed int.
                    widthOut.Value = _Texture2DIn.width;

                    ActivateTrigger();
                }
            }
        }
    }
}
