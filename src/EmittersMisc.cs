/*
 * Six graph blocks read or write the name, hideFlags and tag of a legacy Unity ParticleEmitter,
 * and each is its own LogicBlock class with the same control path. Each In method takes the
 * emitter from ParticleEmitterIn. When the emitter is missing, it writes a fixed message to
 * errorMessage and fires the Error trigger. Otherwise it reads the property into an output
 * variable, or writes an input value into the property. The Set blocks also pass the same emitter
 * on through ParticleEmitterOut so a chain can keep using it. Compiler warning 1591, the
 * missing-XML-comment warning, is turned off for the file and restored after the namespace.
 */
#pragma warning disable 1591
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Obsolete makes any C# code that names this type compile with a warning; it does not change
    /// how In behaves.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return name (String) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitternameGet : LogicBlock
    {
        /// <summary>
        /// Holds the emitter to read from. Its Value is tested with an as-cast, so anything that is
        /// not a ParticleEmitter is handled like a missing emitter.
        /// </summary>
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Written only on the failure path, so a successful run leaves in place whatever text an
        /// earlier failed run stored here.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error triggers. In fires Error by name and signals success
        /// through the parameterless ActivateTrigger overload.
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

            // The as-cast yields null for an empty input and for a value of some other type, so
            // both cases end up on the Error path.
            var ParticleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            // The variable's static type is a UnityEngine.Object subclass, so this != uses Unity's
            // overloaded comparison, and an emitter that has already been destroyed also counts as
            // null here.
            var ParticleEmitter_TEST_NOT_NULL = ParticleEmitter != null;

            if (!ParticleEmitter_TEST_NOT_NULL)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The early return above means this test always holds once reached, so the body runs
            // on every call that gets past the null check.
            if (ParticleEmitter_TEST_NOT_NULL == TRUE)
            {
                // The output is set before the trigger fires, so the value is already in place for
                // whatever the trigger starts.
                nameOut.Value = ParticleEmitter.name;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterhideFlagsGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
                // Stored as the HideFlags enum value itself, not converted to a number or to text.
                hideflagsOut.Value = ParticleEmitter.hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterhideFlagsSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.InputVariable, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable ParticleEmitterOut;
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
                // Only the emitter is null-checked. hideFlagsIn.Value goes straight into the cast,
                // so a missing or mismatched value fails in the cast instead of taking the Error
                // trigger.
                ParticleEmitter.hideFlags = (HideFlags)hideFlagsIn.Value;
                // The same emitter instance, now carrying the new flags, is passed on so
                // downstream blocks keep working on that object.
                ParticleEmitterOut.Value = ParticleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("name", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets name (String) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitternameSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.InputVariable, typeof(String), Name = "name")]
        public Variable nameIn;
        public Variable ParticleEmitterOut;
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
                // This is a reference cast, so a null nameIn value reaches the name setter as
                // null, while a value that is not a string fails in the cast.
                ParticleEmitter.name = (String)nameIn.Value;
                ParticleEmitterOut.Value = ParticleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("tag", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return tag (String) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmittertagGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.OutputVariable, typeof(String), Name = "tag")]
        public Variable tagOut;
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
                // Component.tag reports the tag of the GameObject the emitter sits on. The result
                // is not checked before it goes out on the success path.
                tagOut.Value = ParticleEmitter.tag;
                ActivateTrigger();
                return;
            }
        }
    }

    [VisualLogicBlock("tag", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmittertagSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.InputVariable, typeof(String), Name = "tag")]
        public Variable tagIn;
        public Variable ParticleEmitterOut;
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
                // Setting the tag through the component changes the tag of the emitter's whole
                // GameObject, so every other component on that object sees the new tag. As with
                // the other setters, the input is cast without a check.
                ParticleEmitter.tag = (String)tagIn.Value;
                ParticleEmitterOut.Value = ParticleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }

}
#pragma warning restore 1591
