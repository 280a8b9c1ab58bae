/*
 * Emits one particle from a ParticleEmitter with caller-supplied position, velocity, size, energy,
 * color, rotation and angular velocity. In first resolves the emitter and sends a missing one to
 * the Error trigger with a message. Otherwise it unboxes all seven inputs, calls Emit and copies
 * every input to its matching output. It then passes the emitter itself on through result and
 * fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)
 - rotation (Single)
 - angularVelocity (Single)

Output parameters:
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)
 - rotation (Single)
 - angularVelocity (Single)
")]
    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
    public class ParticleEmitterEmitDo3 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable posIn;
        public Variable posOut;
        public Variable velocityIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "velocity")]
        public Variable velocityOut;
        [Parameter(VariableType.In, typeof(float), Name = "size")]
        public Variable sizeIn;
        [Parameter(VariableType.Out, typeof(float), Name = "size")]
        public Variable sizeOut;
        public Variable energyIn;
        public Variable energyOut;
        [Parameter(VariableType.In, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.Color), Name = "color")]
        public Variable colorOut;
        public Variable rotationIn;
        public Variable rotationOut;
        public Variable angularVelocityIn;
        public Variable angularVelocityOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Error is fired by name only from the missing-emitter branch in In.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for an empty input and for a value of another type.
            // UnityEngine.Object equality also makes a destroyed emitter compare equal to null, so
            // all three cases take the Error path.
            UnityEngine.ParticleEmitter objClass = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if (objClass == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Each argument is unboxed to its exact type, so a boxed int 5 in sizeIn throws
            // InvalidCastException before Emit runs. In that case no output is written.
            objClass.Emit((UnityEngine.Vector3)posIn.Value, (UnityEngine.Vector3)velocityIn.Value, (float)sizeIn.Value, (float)energyIn.Value, (UnityEngine.Color)colorIn.Value, (float)rotationIn.Value, (float)angularVelocityIn.Value);
            // Outputs are copied only after Emit returns, so downstream blocks see exactly the
            // values that were passed to it.
            posOut.Value = posIn.Value;
            velocityOut.Value = velocityIn.Value;
            sizeOut.Value = sizeIn.Value;
            energyOut.Value = energyIn.Value;
            colorOut.Value = colorIn.Value;
            rotationOut.Value = rotationIn.Value;
            angularVelocityOut.Value = angularVelocityIn.Value;
            // Emit returns nothing, so result carries the emitter instance for chaining.
            result.Value = objClass;
            ActivateTrigger();
        }
    }
}
