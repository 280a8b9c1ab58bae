/*
 * Assigns a height to a Texture2D and forwards the texture. In() stops at the Error trigger for a
 * missing or non-Texture2D input. Otherwise it sets height from heightIn, puts the same texture
 * into Texture2DOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("height", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
    [VisualLogicBlockDescriptionAttribute("Sets height (Int32) property of Texture2D")]
    public class Texture2DheightSet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable heightIn;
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
                    // The cast requires heightIn to hold a boxed int. Any other content throws
                    // before the output is written, and no Error trigger fires.
                    _Texture2DIn.height = (int)heightIn.Value;
                    // This passes a reference to the changed texture, not a copy.
                    Texture2DOut.Value = _Texture2DIn;

                    ActivateTrigger();
                }
            }
        }
    }
}
