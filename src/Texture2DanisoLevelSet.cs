/*
 * Writes an anisoLevel value onto a Texture2D and passes the same texture on. In() rejects a
 * missing or non-Texture2D input through the Error trigger. Otherwise it sets the level, forwards
 * the texture to Texture2DOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("anisoLevel", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
    [VisualLogicBlockDescriptionAttribute("Sets anisoLevel (Int32) property of Texture2D")]
    public class Texture2DanisoLevelSet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable anisoLevelIn;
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
                    // The unboxing cast needs anisoLevelIn to hold an int. A null or any other
                    // type throws here, before Texture2DOut is written and without firing Error.
                    _Texture2DIn.anisoLevel = (int)anisoLevelIn.Value;
                    // The output holds the same object, not a copy, so blocks reading Texture2DOut
                    // see the new level.
                    Texture2DOut.Value = _Texture2DIn;

                    ActivateTrigger();
                }
            }
        }
    }
}
