/*
 * Assigns a width to a Texture2D and passes the texture on. In() rejects a missing or
 * non-Texture2D input through Error. Otherwise it sets width from widthIn, stores the same texture
 * in Texture2DOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("width", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
    [VisualLogicBlockDescriptionAttribute("Sets width (Int32) property of Texture2D")]
    public class Texture2DwidthSet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable widthIn;
        public Variable Texture2DOut;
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
                if (_Texture2DIn == null)
                {
                    errorMessage.Value = "Texture2D is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                else
                {
                    // The cast requires widthIn to hold a boxed int. Null or another type throws
                    // here, leaving Texture2DOut unset and Error unfired.
                    _Texture2DIn.width = (int)widthIn.Value;
                    // Later blocks receive this same changed instance.
                    Texture2DOut.Value = _Texture2DIn;

                    ActivateTrigger();
                }
            }
        }
    }
}
