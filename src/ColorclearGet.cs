/*
 * Supplies Unity's Color.clear, fully transparent (0, 0, 0, 0), through the value callback named
 * in the attribute, so the method and that string must stay in step.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return clear (Color) property of Color")]
    [VisualLogicBlock("clear", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColorclearGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="clearOut_onGetValue")]
        public Variable clear;

        public void clearOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Color.clear;
        }
    }
}
