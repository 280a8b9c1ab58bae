/*
 * Exposes SendMessageUpwards with a method name and SendMessageOptions, but no value, as a logic
 * block. In validates the instance, sends the message with both inputs and copies each to its
 * matching output. It puts the instance into result and calls ActivateTrigger with no name. When
 * the instance is missing, it sets the error message, fires Error and sends nothing.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class SkinnedClothSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Holds the SkinnedCloth that sent the message, because the call has no return value to
        /// store.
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
            // as maps a missing input and an input of another type both to null, so both are
            // reported as a NULL instance.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is written before Error fires, and the return skips the send
                // together with every output.
                this.ActivateTrigger("Error");
                return;
            }

            // options is cast from the input's stored value to the enum, so the input must hold a
            // SendMessageOptions.
            SkinnedClothInTemp.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            // Both inputs are echoed after the send returns, on the success path only.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // The instance goes into result so chained blocks can continue with the same cloth.
            this.result.Value = SkinnedClothInTemp;
            this.ActivateTrigger();
        }
    }
}
