/*
 * Sets the tag of the ParticleSystem in ParticleSystemIn from tagIn, passes the same system out
 * through ParticleSystemOut, and fires the unnamed trigger. A null, destroyed or wrongly typed
 * system sets errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets tag (String) property of ParticleSystem")]
    [VisualLogicBlock("tag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]
    [System.Obsolete]
    public class ParticleSystemtagSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
            

        public override void OnInitializeDefaultData()
        {

            // These names are the strings In hands to ActivateTrigger, so the two must stay
            // identical.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // "as" yields null for non-ParticleSystem values, and Unity's == treats destroyed
            // components as null, so neither is retagged.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Set tag of the ParticleSystem
            if (status==(component != null))
            {
            
            // A component's tag belongs to its GameObject in Unity, so this retags the GameObject.
            // A non-string tagIn throws on the cast before anything changes.
            component.tag = (string)tagIn.Value;
            // The output is written after the new tag is set, so blocks chained from it see the
            // change.
            ParticleSystemOut.Value = component;
            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }

}
