/*
 * Forwards SendMessage with a name and SendMessageOptions, but no value, from a logic graph to a
 * ParticleRenderer. OnInitializeDefaultData registers Exit and Error. In routes a null or
 * destroyed renderer to Error with a message. Otherwise it calls methods named methodName on the
 * renderer's game object, copies the name and options to their outputs, stores the renderer in
 * result and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleRenderer.SendMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class ParticleRendererSendMessageDo3 : LogicBlock
    {
        public Variable ParticleRendererIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
     
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as leaves null for any value that is not a ParticleRenderer. For example, a
            // Transform connected by mistake follows the Error path instead of throwing.
            ParticleRenderer particlerendererIn = ParticleRendererIn.Value as ParticleRenderer;
            if(particlerendererIn==null) 
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            // optionsIn must hold a boxed SendMessageOptions. A null value fails to unbox with
            // NullReferenceException, and an unrelated boxed type such as a string throws
            // InvalidCastException.
            particlerendererIn.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
