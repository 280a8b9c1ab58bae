/*
 * Exposes GetComponentsInChildren(Type, bool) on a ParticleRenderer as a logic block.
 * OnInitializeDefaultData registers Exit and Error. In sends a missing renderer to Error.
 * Otherwise it collects matching components from the renderer's game object and its descendants,
 * stores the array in result, copies both inputs to their outputs and fires the parameterless
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [System.Obsolete]
    public class ParticleRendererGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable ParticleRendererIn;
        [ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [ParameterAttribute(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [ParameterAttribute(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [ParameterAttribute(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            // A null, mistyped or destroyed renderer fails this check, so in those cases the Unity
            // call below is never reached.
            ParticleRenderer particlerendererIn = ParticleRendererIn.Value as ParticleRenderer;
            if(particlerendererIn==null) 
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }




            // includeInactiveIn is unboxed to bool, so a null value throws NullReferenceException
            // here. A value of true also searches inactive children. The outputs are written only
            // after this call returns.
            result.Value = particlerendererIn.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
