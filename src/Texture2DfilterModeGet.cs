/*
 * Reads a Texture2D's filterMode into filtermodeOut. Input that is missing, destroyed or not a
 * Texture2D goes to the Error trigger with a message; a valid texture fires the default trigger
 * after the value is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("filterMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return filterMode (FilterMode) property of Texture2D")]
    public class Texture2DfilterModeGet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable filtermodeOut;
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
                // A wrong-typed value also lands here, because the as cast turns it into null
                // rather than throwing.
                if (_Texture2DIn == null)
                {
                    errorMessage.Value = "Texture2D is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                else
                {
                    // The FilterMode enum is stored boxed in the output variable.
                    filtermodeOut.Value = _Texture2DIn.filterMode;

                    ActivateTrigger();
                }
            }
        }
    }
}
