/*
 * Reads the number of mip levels of a Texture2D into mipmapcountOut. In() sends a missing,
 * destroyed or non-Texture2D input to the Error trigger with a message. Otherwise it writes the
 * count and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The parent name lacks the "[Inherited]" prefix that the width and height readers carry.
    /// </summary>
    [VisualLogicBlockAttribute("mipmapCount", "UnityEngine/Texture2D", ParentName = "Texture2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return mipmapCount (Int32) property of Texture2D")]
    public class Texture2DmipmapCountGet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable mipmapcountOut;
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
                    // For example, a 256 by 256 texture with a full mip chain has the levels 256,
                    // 128, 64, 32, 16, 8, 4, 2 and 1, which gives 9. A texture without mipmaps
                    // reports 1.
                    mipmapcountOut.Value = _Texture2DIn.mipmapCount;

                    ActivateTrigger();
                }
            }
        }
    }
}
