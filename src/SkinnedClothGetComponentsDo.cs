/*
 * Exposes SkinnedCloth.GetComponents with a Type argument as a logic block, producing an array of
 * Components. In checks the instance, stores the array in result and passes the type through. It
 * then calls ActivateTrigger with no name. When the instance is missing it writes an error message
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlock("GetComponents", "UnityEngine/SkinnedCloth", ParentName="[Inherited] SkinnedCloth Do")]
    [VisualLogicBlockDescription(@"SkinnedCloth.GetComponents()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    public class SkinnedClothGetComponentsDo : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Unlike the single-component blocks, this output is typed as a Component array.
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
            // as gives null for both an absent value and one of another type, and both take the
            // Error path.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // Setting the message first lets Error listeners read it; the return skips the
                // query and leaves result unchanged.
                this.ActivateTrigger("Error");
                return;
            }

            // The array from GetComponents is stored as is in the result variable.
            this.result.Value = SkinnedClothInTemp.GetComponents((System.Type)typeIn.Value);

            // The type passes through only on the success path.
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
        }
    }
}
