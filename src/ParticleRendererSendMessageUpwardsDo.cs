/*
 * Forwards SendMessageUpwards with a value and SendMessageOptions from a logic graph to a
 * ParticleRenderer, reaching methods named methodName on the renderer's game object and on each of
 * its ancestors. OnInitializeDefaultData registers Exit and Error. In reports a null or destroyed
 * renderer through Error. Otherwise it makes the call, copies all three inputs to their outputs,
 * stores the renderer in result and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class ParticleRendererSendMessageUpwardsDo : LogicBlock
    {
        public Variable ParticleRendererIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        [ParameterAttribute(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Set to the input renderer itself after the call. Unlike the other outputs, it carries no
        /// parameter attribute.
        /// </summary>
        public Variable result;
     
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleRenderer particlerendererIn = ParticleRendererIn.Value as ParticleRenderer;
            if(particlerendererIn==null) 
            {
                // The text is fixed and does not say whether the input was empty, of another type
                // or destroyed.
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            // Arguments are cast left to right, so a non-string methodName fails before optionsIn
            // is unboxed. Either failure leaves all outputs and triggers untouched.
            particlerendererIn.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
