/*
 * Exposes the string overload of SkinnedCloth.GetComponent as a logic block, looking the component
 * up by type name. In rejects a null or non-SkinnedCloth instance through the Error trigger with a
 * message. Otherwise it stores the lookup in result, echoes the name to its output and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlock("GetComponent", "UnityEngine/SkinnedCloth", ParentName="[Inherited] SkinnedCloth Do")]
    [VisualLogicBlockDescription(@"SkinnedCloth.GetComponent()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    public class SkinnedClothGetComponentDo1 : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // as turns both a missing value and a value of another type into null, so both reach
            // the Error branch.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // Error fires after the message is set, and the return keeps result and typeOut
                // from being written.
                this.ActivateTrigger("Error");
                return;
            }

            // Here the type is a string name, not a System.Type, so the input variable must hold a
            // string.
            this.result.Value = SkinnedClothInTemp.GetComponent((string)typeIn.Value);

            // The name is copied through only after a successful lookup call.
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
        }
    }
}
