/*
 * Exposes GetComponents on a ParticleRenderer as a logic block. OnInitializeDefaultData registers
 * Exit and Error. In first checks the renderer input. If it is usable, In looks up every component
 * of the requested Type on the same game object, writes the array to result, copies the Type to
 * typeOut and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleRenderer.GetComponents()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [System.Obsolete]
    public class ParticleRendererGetComponentsDo : LogicBlock
    {
        public Variable ParticleRendererIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;
     
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null both for an empty input and for a value of another type, and Unity's
            // overloaded == also treats a destroyed renderer as null. All three cases end on the
            // Error path with the message set first.
            ParticleRenderer particlerendererIn = ParticleRendererIn.Value as ParticleRenderer;
            if(particlerendererIn==null) 
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            result.Value = particlerendererIn.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
