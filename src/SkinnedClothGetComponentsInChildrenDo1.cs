/*
 * Exposes the two-argument SkinnedCloth.GetComponentsInChildren, with a Type and an
 * includeInactive flag, as a logic block. In checks the instance, then runs the search with both
 * inputs and stores the Component array in result. Each input is copied to its matching output
 * before ActivateTrigger is called with no name. A missing instance sets the error message and
 * fires Error instead.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class SkinnedClothGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// The flag input is unboxed to bool in In, so it must hold a boolean when the block runs.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            // as maps a null value and a value of another type alike to null, so both end in the
            // Error branch.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is written before Error fires, and the return keeps the search and
                // all pass-through outputs from running.
                this.ActivateTrigger("Error");
                return;
            }

            // Both arguments are cast from their input variables at call time, so the values
            // current when In fires are used.
            this.result.Value = SkinnedClothInTemp.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);

            this.tOut.Value = this.tIn.Value;
            // Both inputs are echoed only on the success path, after the search call.
            this.includeInactiveOut.Value = this.includeInactiveIn.Value;
            this.ActivateTrigger();
        }
    }
}
