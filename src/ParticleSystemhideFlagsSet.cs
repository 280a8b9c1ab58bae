/*
 * Writes hideFlagsIn into the hideFlags of the ParticleSystem held in ParticleSystemIn, passes
 * that same system out through ParticleSystemOut, and fires the unnamed trigger. A null, destroyed
 * or wrongly typed system sets errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleSystem")]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]
    [System.Obsolete]
    public class ParticleSystemhideFlagsSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        

        public override void OnInitializeDefaultData()
        {

            // In fires these registered names by string, so both spellings must match.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // Unity's == counts a destroyed component as null, and "as" yields null for other
            // types, so neither case reaches the assignment.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Set hideFlags of the ParticleSystem
            if (status==(component != null))
            {
            
            // The unboxing cast throws if hideFlagsIn is null or holds a value that can't be
            // unboxed to HideFlags. The component is then left unchanged, ParticleSystemOut is not
            // set, and no trigger fires.
            component.hideFlags = (HideFlags)hideFlagsIn.Value;
            // The output is set after the change, so blocks chained from ParticleSystemOut see the
            // new flags.
            ParticleSystemOut.Value = component;
            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }

}
