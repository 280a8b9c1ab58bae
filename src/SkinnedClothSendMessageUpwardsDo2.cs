/*
 * Exposes the single-argument SkinnedCloth.SendMessageUpwards, taking only a method name, as a
 * logic block. In validates the instance, sends the message and echoes the name to its output. It
 * stores the instance in result, then calls ActivateTrigger with no name. A missing instance sets
 * the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete()]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedCloth", ParentName="[Inherited] SkinnedCloth Do")]
    [VisualLogicBlockDescription(@"SkinnedCloth.SendMessageUpwards()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class SkinnedClothSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Receives the SkinnedCloth the message was sent from, as the call returns no value.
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
            // as yields null for an empty input and for a wrongly typed one, and both take the
            // Error path.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is set first so Error listeners can read it; the return ensures
                // nothing is sent.
                this.ActivateTrigger("Error");
                return;
            }

            // No value or options are passed here, only the method name cast from its input
            // variable.
            SkinnedClothInTemp.SendMessageUpwards((string)methodNameIn.Value);

            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = SkinnedClothInTemp;
            this.ActivateTrigger();
        }
    }
}
