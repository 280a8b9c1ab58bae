/*
 * Exposes SkinnedCloth.GetComponentsInChildren with only a Type argument as a logic block,
 * returning a Component array. In validates the instance, stores the array in result and copies t
 * to its output. It then calls ActivateTrigger with no name. A null or non-SkinnedCloth instance
 * sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SkinnedCloth", ParentName="[Inherited] SkinnedCloth Do")]
    [VisualLogicBlockDescription(@"SkinnedCloth.GetComponentsInChildren()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class SkinnedClothGetComponentsInChildrenDo : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// The output is an array, unlike GetComponentInChildren's single Component.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // as converts both a missing value and a value of another type to null, so both are
            // reported through Error.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is stored before the Error trigger fires, and the return skips the
                // search and every output.
                this.ActivateTrigger("Error");
                return;
            }

            // Only the Type overload is called here; the includeInactive variant is a separate
            // block.
            this.result.Value = SkinnedClothInTemp.GetComponentsInChildren((System.Type)tIn.Value);

            // t is copied through after the search so chained blocks can reuse it.
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
        }
    }
}
