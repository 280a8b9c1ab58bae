/*
 * Collects every component of a given Type on a ParticleEmitter's GameObject into an array. In
 * routes a missing emitter to Error with a message. Otherwise it writes the Component[] to result,
 * copies the type to typeOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.GetComponents()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [Obsolete]
    public class ParticleEmitterGetComponentsDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // An empty input, a non-emitter value and a destroyed emitter all become null here and
            // take the Error path.
            UnityEngine.ParticleEmitter objClass = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if (objClass == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity returns an empty array rather than null when nothing matches, so downstream
            // blocks can read a length of zero.
            result.Value = objClass.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
