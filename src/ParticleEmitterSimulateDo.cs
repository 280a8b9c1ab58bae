/*
 * Advances a ParticleEmitter's simulation by a given number of seconds. In sends a missing emitter
 * to Error with a message. Otherwise it calls Simulate, copies deltaTime to its output, passes the
 * emitter on in result and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.Simulate()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - deltaTime (Single)

Output parameters:
 - deltaTime (Single)
")]
    [VisualLogicBlock("Simulate", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
    public class ParticleEmitterSimulateDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable deltaTimeIn;
        public Variable deltaTimeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // An empty input, a value of another type and a destroyed emitter all compare equal to
            // null here and go to Error.
            UnityEngine.ParticleEmitter objClass = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if (objClass == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // deltaTimeIn must hold a boxed float. A boxed double such as 0.5 throws
            // InvalidCastException here before the emitter changes.
            objClass.Simulate((float)deltaTimeIn.Value);
            deltaTimeOut.Value = deltaTimeIn.Value;
            result.Value = objClass;
            ActivateTrigger();
        }
    }
}
