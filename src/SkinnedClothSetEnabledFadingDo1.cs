/*
 * Exposes SkinnedCloth.SetEnabledFading with one boolean argument as a logic block. In checks the
 * instance, calls the method with the enabled input and copies that flag to its output. It stores
 * the instance in result and calls ActivateTrigger with no name. A null or non-SkinnedCloth
 * instance sets the error message and fires Error without calling the method.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetEnabledFading", "UnityEngine/SkinnedCloth", ParentName="SkinnedCloth Do")]
    [VisualLogicBlockDescription(@"SkinnedCloth.SetEnabledFading()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - enabled (Boolean)

Output parameters:
 - enabled (Boolean)
")]
    public class SkinnedClothSetEnabledFadingDo1 : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
        /// <summary>
        /// Receives the SkinnedCloth the call was made on, since the method returns no value.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // as returns null for both an empty input and a value of another type, and both lead
            // to the Error branch.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is stored before Error fires, and the return skips the call and
                // every output.
                this.ActivateTrigger("Error");
                return;
            }

            // enabled is unboxed to bool, so the input must hold a boolean when In runs.
            SkinnedClothInTemp.SetEnabledFading((bool)enabledIn.Value);

            this.enabledOut.Value = this.enabledIn.Value;
            this.result.Value = SkinnedClothInTemp;
            this.ActivateTrigger();
        }
    }
}
