/*
 * Supplies Unity's Color.cyan, (0, 1, 1, 1), through the value callback named by string in the
 * attribute; renaming the method means updating that string as well.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return cyan (Color) property of Color")]
    [VisualLogicBlock("cyan", "UnityEngine/Color", ParentName = "Color Get")]
    public class ColorcyanGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="cyanOut_onGetValue")]
        public Variable cyan;

        public void cyanOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Color.cyan;
        }
    }
}
