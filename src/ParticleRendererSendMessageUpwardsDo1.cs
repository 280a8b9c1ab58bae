/*
 * Forwards the name-and-value form of SendMessageUpwards from a logic graph to a ParticleRenderer,
 * so matching methods on its game object and on every parent object receive valueIn.
 * OnInitializeDefaultData registers Exit and Error. In sends a missing renderer to Error.
 * Otherwise it makes the call, copies methodName and value to their outputs, stores the renderer
 * in result and fires the parameterless trigger.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class ParticleRendererSendMessageUpwardsDo1 : LogicBlock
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
            // The soft cast together with Unity's null check turns an empty, mistyped or destroyed
            // input into null here.
            ParticleRenderer particlerendererIn = ParticleRendererIn.Value as ParticleRenderer;
            if(particlerendererIn==null) 
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            // valueIn is passed as object with no conversion, so a value of any type, including
            // null, reaches the receivers unchanged.
            particlerendererIn.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = particlerendererIn;
            ActivateTrigger();
        }
    }
}
