/*
 * Forwards the name-only SendMessageUpwards from a logic graph to a ParticleRenderer, calling
 * methods named methodName with no argument on its game object and on every ancestor.
 * OnInitializeDefaultData registers Exit and Error. In routes a null or destroyed renderer to
 * Error. Otherwise it makes the call, copies the name to its output, stores the renderer in result
 * and fires the parameterless trigger.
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

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class ParticleRendererSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable ParticleRendererIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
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
                // This return is what stops the Unity call from running on a null renderer. On
                // this path methodNameOut and result stay unwritten.
                return;
            }




            particlerendererIn.SendMessageUpwards((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
