/*
 * Applies a FilterMode to a Texture2D and hands the texture on. In() sends an unusable input down
 * the Error trigger with a message. Otherwise it assigns filterMode from filterModeIn, copies the
 * texture reference to Texture2DOut and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("filterMode", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Set")]
    [VisualLogicBlockDescriptionAttribute("Sets filterMode (FilterMode) property of Texture2D")]
    public class Texture2DfilterModeSet : LogicBlock
    {
        public Variable Texture2DIn;
        public Variable filterModeIn;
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
                    // The cast unboxes filterModeIn and so needs a boxed FilterMode value. Null
                    // throws, and the exception leaves Texture2DOut untouched and Error unfired.
                    _Texture2DIn.filterMode = (UnityEngine.FilterMode)filterModeIn.Value;
                    // This is the same instance that was changed, so downstream blocks share the
                    // new filter mode.
                    Texture2DOut.Value = _Texture2DIn;

                    ActivateTrigger();
                }
            }
        }
    }
}
