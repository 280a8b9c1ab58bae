/*
 * Reads a Texture2D's anisotropic filtering level into an output variable. In() takes the texture
 * from Texture2DIn. If that input is unusable, it writes a message and fires the Error trigger.
 * Otherwise it writes the level to anisolevelOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("anisoLevel", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return anisoLevel (Int32) property of Texture2D")]
    public class Texture2DanisoLevelGet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable anisolevelOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // These names must match the strings passed to ActivateTrigger, because In() fires
            // "Error" by name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            if (true)
            {
                UnityEngine.Texture2D _Texture2DIn = Texture2DIn.Value as UnityEngine.Texture2D;
                // The as cast yields null for a value that is not a Texture2D, and Unity's
                // overloaded == treats a destroyed texture as null, so both cases report
                // "Texture2D is NULL".
                if (_Texture2DIn == null)
                {
                    errorMessage.Value = "Texture2D is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                else
                {
                    anisolevelOut.Value = _Texture2DIn.anisoLevel;

                    ActivateTrigger();
                }
            }
        }
    }
}
