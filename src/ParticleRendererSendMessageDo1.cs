/*
 * Forwards the two-argument SendMessage, a name plus a value, from a logic graph to a
 * ParticleRenderer. OnInitializeDefaultData registers Exit and Error. In routes a missing renderer
 * to Error with a message. Otherwise it sends the message, copies methodName and value to their
 * outputs, puts the renderer in result and fires the parameterless trigger.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class ParticleRendererSendMessageDo1 : LogicBlock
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
                // The message is written before ActivateTrigger, so whatever runs from Error can
                // read it. The return keeps the null renderer from being called.
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            // No options argument is passed here, so the message is sent with the options this
            // overload uses by default. Outputs are assigned only if this call returns.
            particlerendererIn.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
