/*
 * Supplies Unity's Color.magenta, (1, 0, 1, 1), through the value callback named by string in the
 * attribute, so renaming the method requires changing that string too.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return magenta (Color) property of Color")]
    [VisualLogicBlock("magenta", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColormagentaGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="magentaOut_onGetValue")]
        public Variable magenta;

        public void magentaOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Color.magenta;
        }
    }
}
