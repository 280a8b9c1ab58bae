/*
 * Supplies Unity's Color.gray, (0.5, 0.5, 0.5, 1), through the value callback named by string in
 * the attribute, so the method name and that string must match.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return gray (Color) property of Color")]
    [VisualLogicBlock("gray", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColorgrayGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="grayOut_onGetValue")]
        public Variable gray;

        public void grayOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Color.gray;
        }
    }
}
