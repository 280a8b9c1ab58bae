/*
 * Looks up a component of a given Type on a ParticleEmitter's GameObject. In checks the emitter
 * and fires Error with a message when it is missing. Otherwise it stores the GetComponent result,
 * copies the requested type to typeOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.GetComponent()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [Obsolete]
    public class ParticleEmitterGetComponentDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast returns null for an empty input and for a non-emitter value, and a
            // destroyed emitter also compares equal to null. Each of these goes to Error.
            UnityEngine.ParticleEmitter objClass = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if (objClass == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity returns null when no component of that type is attached. That outcome is still
            // reported through the success trigger, not Error.
            result.Value = objClass.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
