/*
 * Sets the name of the ParticleSystem in ParticleSystemIn from nameIn, passes the same system out
 * through ParticleSystemOut, and fires the unnamed trigger. A null, destroyed or wrongly typed
 * system sets errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of ParticleSystem")]
    [VisualLogicBlock("name", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]
    [System.Obsolete]
    public class ParticleSystemnameSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {

            // These trigger names are fired by string from In, so they must stay identical.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // "as" gives null for non-ParticleSystem values, and Unity's == treats a destroyed
            // component as null, so neither is renamed.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Set name of the ParticleSystem
            if (status==(component != null))
            {
            
            // In Unity a component shares its GameObject's name, so this renames the whole
            // GameObject. A null nameIn casts to null, but a non-string value throws before any
            // change.
            component.name = (string)nameIn.Value;
            // The output is written after the rename, so downstream blocks get the renamed system.
            ParticleSystemOut.Value = component;
            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }

}
