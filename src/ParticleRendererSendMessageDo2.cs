/*
 * Forwards the name-only SendMessage from a logic graph to a ParticleRenderer. In first checks the
 * renderer and, when it is null or destroyed, writes a message and fires Error. Otherwise it
 * invokes methods named methodName on the renderer's game object with no argument, copies the name
 * to its output, stores the renderer in result and fires the parameterless trigger.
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

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class ParticleRendererSendMessageDo2 : LogicBlock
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
                return;
            }




            // Only the name is passed. The outputs are assigned after the call, so if it throws,
            // methodNameOut and result keep their earlier values.
            particlerendererIn.SendMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
