/*
 * Wraps SkinnedCloth.CompareTag as a visual logic block. In reads the instance and tag inputs,
 * stores the comparison in result and copies the tag to its output. It then picks an outgoing
 * trigger from that boolean.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlock("CompareTag", "UnityEngine/SkinnedCloth", ParentName="[Inherited] SkinnedCloth Do")]
    [VisualLogicBlockDescription(@"SkinnedCloth.CompareTag()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class SkinnedClothCompareTagDo : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Two outgoing triggers are registered, one per comparison outcome, instead of the
            // Exit/Error pair the sibling blocks use.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // This is a direct cast with no null branch, so the instance input must already hold a
            // SkinnedCloth when In fires.
            var SkinnedClothInTemp = (UnityEngine.SkinnedCloth)this.SkinnedClothIn.Value;

            // The tag is cast from the input's stored value and compared against the instance's
            // tag.
            this.result.Value = SkinnedClothInTemp.CompareTag((string)tagIn.Value);

            this.tagOut.Value = this.tagIn.Value;

            // result is written before this test, so downstream blocks can read it on either
            // branch. False fires FALSE, and true goes through the no-argument ActivateTrigger.
            if((bool)this.result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
}
