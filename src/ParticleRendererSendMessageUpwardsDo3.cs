/*
 * Forwards SendMessageUpwards with a name and SendMessageOptions, but no value, from a logic graph
 * to a ParticleRenderer, reaching methods on its game object and on each ancestor.
 * OnInitializeDefaultData registers Exit and Error. In writes a message and fires Error when the
 * renderer is null, of another type or destroyed. Otherwise it makes the call, copies the name and
 * options to their outputs, stores the renderer in result and fires the parameterless trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class ParticleRendererSendMessageUpwardsDo3 : LogicBlock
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
            ParticleRenderer particlerendererIn = ParticleRendererIn.Value as ParticleRenderer;
            // Unity's overloaded == makes a renderer that has already been destroyed compare equal
            // to null, so it takes this branch as well.
            if(particlerendererIn==null) 
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            // optionsIn is unboxed to the enum, so a null value throws NullReferenceException
            // before any output is written or any trigger fires.
            particlerendererIn.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
