/*
 * Exposes the tag comparison of a LightProbeGroup as a visual logic block. OnInitializeDefaultData
 * registers the TRUE and FALSE trigger names. In then reads the instance and the tag from its
 * input variables, stores the boolean answer in result, copies the tag to its output, and leaves
 * through one of two triggers depending on that answer.
 */
using System;









using Obvobex.Elrivik.Runtime;

using UnityEngine;

using UE = UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks

{
    [ObsoleteAttribute]

    [VisualLogicBlock("CompareTag",

                        "UnityEngine/LightProbeGroup",

                        ParentName = "[Inherited] LightProbeGroup Do")]

    [VisualLogicBlockDescription(@"LightProbeGroup.CompareTag()" + "\r\n\r\n" +

                                 @"Input parameters:" + "\r\n" +

                                 @" - LightProbeGroup Instance (LightProbeGroup)" + "\r\n" +

                                 @" - tag (String)" + "\r\n\r\n" +

                                 @"Output parameters:" + "\r\n" +

                                 @" - tag (String)" + "\r\n" +

                                 @" - result (Boolean)" + "\r\n")]

    public class LightProbeGroupCompareTagDo : LogicBlock

    {

        public Variable LightProbeGroupIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "tag")]

        public Variable tagIn;

        [Parameter(VariableType.Out, typeof(string), Name = "tag")]

        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]

        public Variable result;



        public override void OnInitializeDefaultData ()

        {

            RegisterOutputTrigger("TRUE");

            RegisterOutputTrigger("FALSE");

        }



        [EntryTrigger]

        public void In()

        {



            // This is a direct cast, not an as cast, so a value of another type throws
            // InvalidCastException here. Unlike the sibling blocks, there is no Error trigger to
            // route to.
            var prototype1 = (UnityEngine.LightProbeGroup)LightProbeGroupIn.Value;

            

            result.Value = prototype1.CompareTag((string)tagIn.Value);

            // The tag is copied unchanged so that later blocks can read it from this block's
            // output.
            tagOut.Value = tagIn.Value;

            

            // Example: with tag "Player" on an object tagged "Player", true is stored and the
            // parameterless ActivateTrigger call fires. Any other tag stores false and reaches the
            // FALSE trigger below.
            if((bool)result.Value) {

            	ActivateTrigger();

            	// The return keeps the FALSE trigger from also firing after the true branch.
            	return;

            }



            ActivateTrigger("FALSE");



        }



    }

}
