/*
 * Exposes SkinnedCloth.SendMessageUpwards with a method name and a value, without options, as a
 * logic block. In validates the instance, sends the message and copies both inputs to their
 * outputs. It stores the instance in result and calls ActivateTrigger with no name. A missing
 * instance sets the error message and fires Error, and no message is sent.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class SkinnedClothSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable SkinnedClothIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Receives the sending SkinnedCloth, since the call itself returns nothing.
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
            // as returns null both when the input is empty and when it holds another type, so both
            // are handled by the Error branch.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is stored before Error fires, and the return skips the send and all
                // output writes.
                this.ActivateTrigger("Error");
                return;
            }

            // This overload omits options, so the platform's default SendMessageOptions applies.
            SkinnedClothInTemp.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);

            // The pass-through happens after the send, on the success path only.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = SkinnedClothInTemp;
            this.ActivateTrigger();
        }
    }
}
