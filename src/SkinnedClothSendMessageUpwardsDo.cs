/*
 * Exposes the three-argument SkinnedCloth.SendMessageUpwards, taking a method name, a value and
 * SendMessageOptions, as a logic block. In validates the instance and sends the message with all
 * three inputs. It then copies each input to its matching output and puts the instance itself into
 * result before calling ActivateTrigger with no name. A null or non-SkinnedCloth instance sets the
 * error message and fires Error without sending anything.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class SkinnedClothSendMessageUpwardsDo : LogicBlock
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
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Holds the SkinnedCloth that sent the message, because SendMessageUpwards has no return
        /// value.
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
            // as treats an absent value and a value of another type the same, and both go to the
            // Error branch.
            var SkinnedClothInTemp = this.SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
            if (SkinnedClothInTemp == null)
            {
                this.errorMessage.Value = "SkinnedCloth Instance is NULL";
                // The message is set before Error fires so listeners can read it; the return means
                // no message is sent.
                this.ActivateTrigger("Error");
                return;
            }

            // value is passed as an object; options is cast from the input's stored value to the
            // enum.
            SkinnedClothInTemp.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            // The outputs are written only after the send returns, so they reflect the arguments
            // actually used.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // result receives the instance so later blocks can keep acting on the same cloth.
            this.result.Value = SkinnedClothInTemp;
            this.ActivateTrigger();
        }
    }
}
