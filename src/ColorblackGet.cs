/*
 * Supplies Unity's constant Color.black, (0, 0, 0, 1), through the value callback named by string
 * in the attribute, so renaming the method needs that string changed too.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return black (Color) property of Color")]
    [VisualLogicBlock("black", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColorblackGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="blackOut_onGetValue")]
        public Variable black;

        public void blackOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Color.black;
        }
    }
}
