/*
 * Looks up a component on a ParticleEmitter's GameObject by a type name given as a string. In sets
 * errorMessage and fires Error when the emitter is missing. Otherwise it stores the found
 * Component in result, copies the name to typeOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.GetComponent()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [Obsolete]
    public class ParticleEmitterGetComponentDo1 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name = "type")]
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
            // An empty input, a non-emitter value and a destroyed emitter all end up null here and
            // take the Error path.
            UnityEngine.ParticleEmitter objClass = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if (objClass == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A name that matches no attached component makes Unity return null. The block still
            // takes the success path and leaves result null.
            result.Value = objClass.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
