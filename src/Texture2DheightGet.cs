/*
 * Reads a Texture2D's pixel height into heightOut. When Texture2DIn holds nothing usable, In()
 * sets an error message and fires Error. Otherwise it writes the height and fires the default
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("height", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return height (Int32) property of Texture2D")]
    public class Texture2DheightGet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable heightOut;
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
                // This catches null, a destroyed texture (through Unity's overloaded ==) and a
                // value of another type (through the as cast).
                if (_Texture2DIn == null)
                {
                    errorMessage.Value = "Texture2D is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                else
                {
                    // The height is stored as a boxed int.
                    heightOut.Value = _Texture2DIn.height;

                    ActivateTrigger();
                }
            }
        }
    }
}
