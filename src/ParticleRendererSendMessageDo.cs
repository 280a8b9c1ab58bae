/*
 * Forwards SendMessage with a value and SendMessageOptions from a logic graph to a
 * ParticleRenderer. OnInitializeDefaultData registers Exit and Error. When no usable renderer is
 * given, In writes a message and fires Error. Otherwise it calls every method named methodName on
 * the renderer's game object, passes all three inputs through to their outputs, sets result to the
 * renderer itself and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute(@"ParticleRenderer.SendMessage()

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
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    public class ParticleRendererSendMessageDo : LogicBlock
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
        /// Carries no parameter attribute. In fills it with the same renderer instance read from
        /// ParticleRendererIn rather than a return value, because SendMessage returns nothing.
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
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            // optionsIn is unboxed to the SendMessageOptions enum, so a null value throws
            // NullReferenceException before any output is set. A null methodName or value passes
            // its reference cast unchanged.
            particlerendererIn.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
