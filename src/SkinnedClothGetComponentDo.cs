/*
 * Exposes SkinnedCloth.GetComponent with a Type argument as a logic block. In checks the instance
 * input and writes the found Component to result. It also copies the type input to its output,
 * then calls ActivateTrigger with no name. A missing instance instead sets the error message and
 * fires Error.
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
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    public class SkinnedClothGetComponentDo : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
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
            // as yields null both for an empty input and for a value of another type, so both
            // cases take the Error branch.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is stored before Error fires so blocks wired to Error can read it.
                // The return skips the lookup and leaves every other output untouched.
                this.ActivateTrigger("Error");
                return;
            }

            // The Type input is cast from its stored value and passed straight to GetComponent.
            this.result.Value = SkinnedClothInTemp.GetComponent((System.Type)typeIn.Value);

            // The pass-through output lets later blocks reuse the same type without wiring back to
            // its source.
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
        }
    }
}
