/*
 * Outputs the light property of a TextMesh through lightOut each time In runs. Null input and
 * values that are not a TextMesh both cause the error text and the Error trigger. Valid input has
 * its light property copied before the parameterless trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light",
        "UnityEngine/TextMesh",
        ParentName = "[Inherited] TextMesh Get")]
    [VisualLogicBlockDescription("Return light (Light) property of TextMesh")]
    [System.ObsoleteAttribute()]
    public class TextMeshlightGet : LogicBlock
    {

        public Variable TextMeshIn;

        [Parameter(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool __condition__ = true;
            var __temp__ = TextMeshIn.Value as TextMesh;
            bool __result__ = __temp__ != null;
            if (!__result__)
            {
                errorMessage.Value = "TextMesh is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (__result__ == __condition__)
            {
                // The copied reference may itself be null; the block passes it on as is and still
                // takes the success trigger.
                lightOut.Value = __temp__.light;
                ActivateTrigger();
                return;
            }
        }

    }
}
