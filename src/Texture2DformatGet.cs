/*
 * Reads the TextureFormat of a Texture2D into formatOut. A missing, destroyed or non-Texture2D
 * input writes "Texture2D is NULL" and fires Error. Otherwise the format is written before the
 * default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// This block uses the parent name "Texture2D Get", while the anisoLevel, filterMode, height
    /// and width readers use "[Inherited] Texture2D Get".
    /// </summary>
    [VisualLogicBlockAttribute("format", "UnityEngine/Texture2D", ParentName = "Texture2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return format (TextureFormat) property of Texture2D")]
    public class Texture2DformatGet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable formatOut;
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
                    // The value is the TextureFormat enum, boxed into the output.
                    formatOut.Value = _Texture2DIn.format;

                    ActivateTrigger();
                }
            }
        }
    }
}
