/*
 * Exposes SkinnedCloth.GetComponentInChildren with a Type argument as a logic block. In validates
 * the instance, stores the search result in result and copies t through to its output. It then
 * calls ActivateTrigger with no name. A missing instance sets the error message and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/SkinnedCloth", ParentName="[Inherited] SkinnedCloth Do")]
    [VisualLogicBlockDescription(@"SkinnedCloth.GetComponentInChildren()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class SkinnedClothGetComponentInChildrenDo : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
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
            // as makes a null input and a wrongly typed input look the same, so both are reported
            // as a NULL instance.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is written before the trigger so listeners on Error see it; return
                // prevents the search and output writes.
                this.ActivateTrigger("Error");
                return;
            }

            // t is cast to System.Type from the input variable and handed to the children search.
            this.result.Value = SkinnedClothInTemp.GetComponentInChildren((System.Type)tIn.Value);

            // t is echoed only after the search call, so the output reflects the value actually
            // used.
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
        }
    }
}
