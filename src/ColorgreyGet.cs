/*
 * Supplies Unity's Color.grey, the same (0.5, 0.5, 0.5, 1) as gray, through the value callback
 * named by string in the attribute, which must match the method name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return grey (Color) property of Color")]
    [VisualLogicBlock("grey", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColorgreyGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="greyOut_onGetValue")]
        public Variable grey;

        public void greyOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Color.grey;
        }
    }
}
