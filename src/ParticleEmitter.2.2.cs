/*
 * Four graph blocks call legacy ParticleEmitter methods: three Emit overloads and ClearParticles.
 * Each In method fetches the emitter and, when it is missing, reports that through errorMessage
 * and the Error trigger. Otherwise it makes the call, copies each input argument to its matching
 * output, stores the emitter itself in result and fires the success trigger. Unlike the property
 * blocks, these classes carry no Obsolete attribute, and their null message reads "ParticleEmitter
 * Instance is NULL", which matters to anything that matches on that text.
 */
#pragma warning disable 1591
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)

")]
    public class ParticleEmitterEmitDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Source emitter. The as-cast turns a value of any other type into null, which is then
        /// reported the same way as an empty input.
        /// </summary>
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Receives the emitter after the call, so further blocks can chain on the same instance.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            // This is Unity's overloaded == for UnityEngine.Object, so a destroyed emitter also
            // takes this branch.
            if (ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Emit runs before any output is written. If the call throws, result keeps its earlier
            // value and In leaves before any trigger fires.
            ParticleEmitter.Emit();
            result.Value = ParticleEmitter;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - count (Int32)

Output parameters:
 - count (Int32)
")]
    public class ParticleEmitterEmitDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable countIn;
        public Variable countOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            if (ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The count is cast from the input without a check. For example, countIn holding 10
            // asks the emitter for ten particles, and countOut then also holds 10.
            ParticleEmitter.Emit((Int32)countIn.Value);
            // countOut receives the same input value, not a count of the particles the emitter
            // actually produced.
            countOut.Value = countIn.Value;
            result.Value = ParticleEmitter;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)

Output parameters:
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)
")]
    public class ParticleEmitterEmitDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable posIn;
        public Variable posOut;
        public Variable velocityIn;
        [Parameter(VariableType.OutputVariable, typeof(Vector3), Name = "velocity")]
        public Variable velocityOut;
        [Parameter(VariableType.InputVariable, typeof(float), Name = "size")]
        public Variable sizeIn;
        [Parameter(VariableType.OutputVariable, typeof(float), Name = "size")]
        public Variable sizeOut;
        public Variable energyIn;
        public Variable energyOut;
        [Parameter(VariableType.InputVariable, typeof(Color), Name = "color")]
        public Variable colorIn;
        [Parameter(VariableType.OutputVariable, typeof(Color), Name = "color")]
        public Variable colorOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            if (ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // All five arguments are cast without checks and passed in the order position,
            // velocity, size, energy, color. That order has to match this Emit overload, because
            // size and energy are both float and a swap would still compile.
            ParticleEmitter.Emit((Vector3)posIn.Value, (Vector3)velocityIn.Value, (float)sizeIn.Value, (float)energyIn.Value, (Color)colorIn.Value);
            // The outputs echo the inputs unchanged after the call, so downstream blocks see
            // exactly the values that were passed to Emit.
            posOut.Value = posIn.Value;
            velocityOut.Value = velocityIn.Value;
            sizeOut.Value = sizeIn.Value;
            energyOut.Value = energyIn.Value;
            colorOut.Value = colorIn.Value;
            result.Value = ParticleEmitter;
            ActivateTrigger();
        }
    }

    [VisualLogicBlock("ClearParticles", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.ClearParticles()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)

")]
    public class ParticleEmitterClearParticlesDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            if (ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Clears the emitter's live particles. Like the Emit blocks, it then forwards the
            // emitter through result and fires success.
            ParticleEmitter.ClearParticles();
            result.Value = ParticleEmitter;
            ActivateTrigger();
        }
    }

}
#pragma warning restore 1591
