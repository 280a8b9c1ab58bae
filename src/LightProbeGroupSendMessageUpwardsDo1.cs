/*
 * Exposes LightProbeGroup.SendMessageUpwards with a method name and one argument as a visual logic
 * block. In resolves the instance with an as cast. A missing or wrong-typed instance produces a
 * message and the Error trigger. Otherwise In sends the message, copies both inputs to their
 * outputs, stores the instance in result and fires the parameterless trigger.
 * OnInitializeDefaultData registers the Exit and Error names used by In.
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

                                 @" - value (Object)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - methodName (String)" + "\r\n" +

                                 @" - value (System.Object)" + "\r\n")]

    public class LightProbeGroupSendMessageUpwardsDo1 : LogicBlock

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



            // This overload has no options argument, so Unity's default RequireReceiver applies:
            // an error is logged when no MonoBehaviour on the object or its ancestors has the
            // named method. Receivers run synchronously, before the outputs are written.
            prototype1.SendMessageUpwards((string)methodNameIn.Value, (System.Object)valueIn.Value);

            methodNameOut.Value = methodNameIn.Value;

            // The value is copied only after the send, so it reaches the output only if the call
            // returned.
            valueOut.Value = valueIn.Value;

            result.Value = prototype1;



            ActivateTrigger();



        }



    }

}
