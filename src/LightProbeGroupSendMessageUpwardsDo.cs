/*
 * Exposes LightProbeGroup.SendMessageUpwards with a method name, an argument and
 * SendMessageOptions as a visual logic block. In resolves the instance with an as cast. A missing
 * or wrong-typed instance produces a message and the Error trigger. Otherwise In sends the
 * message, copies all three inputs to their outputs, stores the instance in result and fires the
 * parameterless trigger. OnInitializeDefaultData registers the Exit and Error names.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [ObsoleteAttribute]

    [VisualLogicBlock("SendMessageUpwards",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Do")]

    [VisualLogicBlockDescription(@"LightProbeGroup.SendMessageUpwards()" + "\r\n\r\n" +

                                 @"Input parameters:" + "\r\n" +

                                 @" - LightProbeGroup Instance (LightProbeGroup)" + "\r\n" +

                                 @" - methodName (String)" + "\r\n" +

                                 @" - value (Object)" + "\r\n" +

                                 @" - options (SendMessageOptions)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - methodName (String)" + "\r\n" +

                                 @" - value (System.Object)" + "\r\n" +

                                 @" - options (SendMessageOptions)" + "\r\n")]

    public class LightProbeGroupSendMessageUpwardsDo : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]

        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]

        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]

        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]

        public Variable valueOut;

        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]

        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]

        public Variable optionsOut;

        /// <summary>
        /// After a successful send, this holds the same LightProbeGroup instance that was read from
        /// the input.
        /// </summary>
        public Variable result;



        public override void OnInitializeDefaultData ()

        {

            RegisterOutputTrigger("Exit");

            RegisterOutputTrigger("Error");

        }



        [EntryTrigger]

        public void In()

        {



            // The as cast gives null both for an empty value and for a value of another type, so
            // both cases share the error branch.
            var prototype1 = this.LightProbeGroupIn.Value as UE.LightProbeGroup;

            

            if (prototype1 == null) {

                // The message is set before the trigger so that blocks wired to Error can read it.
                errorMessage.Value = "LightProbeGroup Instance is NULL";

                // Returning here means no message is sent and none of the outputs are written.
                ActivateTrigger("Error"); return;

            }



            // The message goes to every MonoBehaviour on this GameObject and then on each
            // ancestor. The call is synchronous, so the receivers run before the outputs below are
            // written. Passing RequireReceiver makes Unity log an error when no receiver exists,
            // while DontRequireReceiver stays silent. The options cast unboxes, so optionsIn must
            // hold a SendMessageOptions value.
            prototype1.SendMessageUpwards((string)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;

            valueOut.Value = valueIn.Value;

            // The three inputs are copied only after the send, so they reach the outputs only if
            // the call returned without throwing.
            optionsOut.Value = optionsIn.Value;

            // The instance is written back so that later blocks can keep working on the same
            // LightProbeGroup.
            result.Value = prototype1;



            ActivateTrigger();



        }



    }

}
