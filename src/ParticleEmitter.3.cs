/*
 * Six blocks read component shortcut properties from a legacy ParticleEmitter: guiTexture,
 * collider, hingeJoint, particleEmitter, particleSystem and gameObject. Each In method gets the
 * emitter and reports a missing or destroyed one through errorMessage and the Error trigger.
 * Otherwise it copies the property value into a single output and fires the success trigger. None
 * of the blocks checks what the property returns, so an absent component still goes out on the
 * success path. Every class except the particleSystem block carries the Obsolete attribute.
 */
#pragma warning disable 1591
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Obsolete only makes C# references to this type warn at compile time. The body runs the same
    /// way as the unmarked particleSystem block further down.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterguiTextureGet : LogicBlock
    {
        /// <summary>
        /// Emitter to query. The as-cast turns any value that is not a ParticleEmitter into null,
        /// which then takes the Error path.
        /// </summary>
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
        /// <summary>
        /// Set only when the emitter is missing, so a success leaves any earlier message in place.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers Exit and Error. In fires Error by name and otherwise calls the parameterless
        /// ActivateTrigger overload.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool TRUE = true;

            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            // This comparison uses Unity's overloaded operator because the static type derives
            // from UnityEngine.Object, so destroyed emitters fail it as well.
            var ParticleEmitter_TEST_NOT_NULL = ParticleEmitter != null;

            if (!ParticleEmitter_TEST_NOT_NULL)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Once the early return has been passed, this condition is always true, so the
            // assignment below runs on every successful call.
            if (ParticleEmitter_TEST_NOT_NULL == TRUE)
            {
                // Whatever guiTexture returns is stored without a test, so an emitter with no such
                // component still leaves through the success trigger.
                guitextureOut.Value = ParticleEmitter.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("collider", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmittercolliderGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(Collider), Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool TRUE = true;

            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            var ParticleEmitter_TEST_NOT_NULL = ParticleEmitter != null;

            if (!ParticleEmitter_TEST_NOT_NULL)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (ParticleEmitter_TEST_NOT_NULL == TRUE)
            {
                // Looks up a collider on the emitter's GameObject. A missing collider is not
                // treated as an error and reaches the output unchanged.
                colliderOut.Value = ParticleEmitter.collider;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("hingeJoint", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterhingeJointGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool TRUE = true;

            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            var ParticleEmitter_TEST_NOT_NULL = ParticleEmitter != null;

            if (!ParticleEmitter_TEST_NOT_NULL)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (ParticleEmitter_TEST_NOT_NULL == TRUE)
            {
                // Works like the collider lookup: the hinge joint on the same GameObject is
                // returned as-is, with no check for its absence.
                hingejointOut.Value = ParticleEmitter.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("particleEmitter", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterparticleEmitterGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool TRUE = true;

            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            var ParticleEmitter_TEST_NOT_NULL = ParticleEmitter != null;

            if (!ParticleEmitter_TEST_NOT_NULL)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (ParticleEmitter_TEST_NOT_NULL == TRUE)
            {
                // Looks up a ParticleEmitter on the same GameObject. On an object with only one
                // emitter, that lookup hands back the input emitter itself.
                particleemitterOut.Value = ParticleEmitter.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// The only class in this file without Obsolete, so referencing it raises no compiler warning.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleEmitter")]
    public class ParticleEmitterparticleSystemGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool TRUE = true;

            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            var ParticleEmitter_TEST_NOT_NULL = ParticleEmitter != null;

            if (!ParticleEmitter_TEST_NOT_NULL)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (ParticleEmitter_TEST_NOT_NULL == TRUE)
            {
                // Fetches the ParticleSystem on the same GameObject. That component is separate
                // from the legacy emitter, and its absence still counts as success.
                particlesystemOut.Value = ParticleEmitter.particleSystem;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("gameObject", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmittergameObjectGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool TRUE = true;

            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            var ParticleEmitter_TEST_NOT_NULL = ParticleEmitter != null;

            if (!ParticleEmitter_TEST_NOT_NULL)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (ParticleEmitter_TEST_NOT_NULL == TRUE)
            {
                // A live component always belongs to a GameObject, so this output receives a real
                // object whenever the null test above passes.
                gameobjectOut.Value = ParticleEmitter.gameObject;
                ActivateTrigger();
                return;
            }
        }
    }
}
#pragma warning restore 1591
