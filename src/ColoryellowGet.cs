/*
 * Supplies Unity's Color.yellow, (1, 0.92, 0.016, 1), through the value callback named by string
 * in the attribute, so the method and that string must stay in step.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return yellow (Color) property of Color")]
    [VisualLogicBlock("yellow", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColoryellowGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="yellowOut_onGetValue")]
        public Variable yellow;

        public void yellowOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Color.yellow;
        }
    }
}
