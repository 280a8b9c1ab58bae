/*
 * Exposes four ParticleEmitter properties, emit, minSize, maxSize and minEnergy, as visual logic
 * blocks, each with one Get block and one Set block. Every block registers an Exit and an Error
 * output trigger, and its In entry reads the emitter from ParticleEmitterIn. A missing or wrongly
 * typed emitter writes a fixed error text and fires Error. Otherwise a Get block copies the
 * property into its output variable, while a Set block writes its input into the property and
 * passes the same emitter on through ParticleEmitterOut, and then the parameterless trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// ParentName files this block under the Get group; the Set block reuses the display name emit
    /// under a different parent, so the two do not clash.
    /// </summary>
    [VisualLogicBlock(@"emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
    [VisualLogicBlockDescription(@"Return emit (Boolean) property of ParticleEmitter")]
    public class ParticleEmitteremitGet : LogicBlock {
        
        /// <summary>
        /// Holds the emitter to read; In treats any value that is not a ParticleEmitter the same as
        /// an empty one.
        /// </summary>
        public Variable ParticleEmitterIn;
        
        /// <summary>
        /// Written only on the success path, so after an Error run it keeps whatever value it held
        /// before.
        /// </summary>
        public Variable emitOut;
        
        /// <summary>
        /// Set only when the emitter is missing; a successful run leaves any earlier message in
        /// place.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the two outputs In can fire; the name Error must match the string passed to
        /// ActivateTrigger on the failure path.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Each call fires exactly one trigger: Error when there is no emitter, or the
        /// parameterless trigger after the read.
        /// </summary>
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            // The as cast yields null both for an empty input and for an object of another type,
            // such as a Transform, so both end on the Error path with the same message.
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            // The != operator here is UnityEngine.Object's overload, so an emitter that has been
            // destroyed also counts as null.
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                // The message is written before Error fires so that blocks run from that trigger
                // can read it.
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                // This branch is reached only when _NotNull_0 is true, so this test always passes
                // and the read below always runs.
                if ((_NotNull_0 == _true_)) {
                    // The value is stored before the trigger fires, so blocks run from it see the
                    // fresh reading.
                    this.emitOut.Value = ParticleEmitter0.emit;
                    this.ActivateTrigger();
                }
            }
        }
    }
    
    /// <summary>
    /// Writes the flag, then hands the same emitter on through ParticleEmitterOut, so several Set
    /// blocks can be chained on one component.
    /// </summary>
    [VisualLogicBlock(@"emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
    [VisualLogicBlockDescription(@"Sets emit (Boolean) property of ParticleEmitter")]
    public class ParticleEmitteremitSet : LogicBlock {
        
        public Variable ParticleEmitterIn;
        
        /// <summary>
        /// If the variable holds a boxed object, the (bool) cast in In unboxes it, so a null or a
        /// value of another type throws instead of taking the Error path.
        /// </summary>
        public Variable emitIn;
        
        /// <summary>
        /// Receives a reference to the emitter just changed, not a copy, so later blocks act on the
        /// same component.
        /// </summary>
        public Variable ParticleEmitterOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                // On this path no property is written and ParticleEmitterOut keeps its old value.
                this.ActivateTrigger("Error");
            }
            else {
                if ((_NotNull_0 == _true_)) {
                    // If the cast throws, it does so before ParticleEmitterOut is set or any
                    // trigger fires.
                    ParticleEmitter0.emit = ((bool)(emitIn.Value));
                    // Set after the write so the next block receives the emitter already carrying
                    // the new value.
                    this.ParticleEmitterOut.Value = ParticleEmitter0;
                    this.ActivateTrigger();
                }
            }
        }
    }
    
    /// <summary>
    /// Same flow as the emit Get block, but the value copied out is the float minSize.
    /// </summary>
    [VisualLogicBlock(@"minSize", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
    [VisualLogicBlockDescription(@"Return minSize (Single) property of ParticleEmitter")]
    public class ParticleEmitterminSizeGet : LogicBlock {
        
        public Variable ParticleEmitterIn;
        
        public Variable minsizeOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((_NotNull_0 == _true_)) {
                    this.minsizeOut.Value = ParticleEmitter0.minSize;
                    this.ActivateTrigger();
                }
            }
        }
    }
    
    /// <summary>
    /// Same flow as the emit Set block, with a float input.
    /// </summary>
    [VisualLogicBlock(@"minSize", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
    [VisualLogicBlockDescription(@"Sets minSize (Single) property of ParticleEmitter")]
    public class ParticleEmitterminSizeSet : LogicBlock {
        
        public Variable ParticleEmitterIn;
        
        public Variable minSizeIn;
        
        public Variable ParticleEmitterOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((_NotNull_0 == _true_)) {
                    // An unboxing float cast needs an exact float: a boxed double such as 0.5 or a
                    // boxed int such as 1 throws InvalidCastException rather than being converted.
                    ParticleEmitter0.minSize = ((float)(minSizeIn.Value));
                    this.ParticleEmitterOut.Value = ParticleEmitter0;
                    this.ActivateTrigger();
                }
            }
        }
    }
    
    /// <summary>
    /// Same flow as the other Get blocks, reading the float maxSize.
    /// </summary>
    [VisualLogicBlock(@"maxSize", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
    [VisualLogicBlockDescription(@"Return maxSize (Single) property of ParticleEmitter")]
    public class ParticleEmittermaxSizeGet : LogicBlock {
        
        public Variable ParticleEmitterIn;
        
        public Variable maxsizeOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((_NotNull_0 == _true_)) {
                    this.maxsizeOut.Value = ParticleEmitter0.maxSize;
                    this.ActivateTrigger();
                }
            }
        }
    }
    
    /// <summary>
    /// Same flow as the minSize Set block; nothing here compares the new maxSize with minSize, so
    /// minSize 2 and maxSize 1 are both written as given.
    /// </summary>
    [VisualLogicBlock(@"maxSize", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
    [VisualLogicBlockDescription(@"Sets maxSize (Single) property of ParticleEmitter")]
    public class ParticleEmittermaxSizeSet : LogicBlock {
        
        public Variable ParticleEmitterIn;
        
        public Variable maxSizeIn;
        
        public Variable ParticleEmitterOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((_NotNull_0 == _true_)) {
                    // The same exact-float rule as for minSize applies; a boxed int such as 3
                    // throws here.
                    ParticleEmitter0.maxSize = ((float)(maxSizeIn.Value));
                    this.ParticleEmitterOut.Value = ParticleEmitter0;
                    this.ActivateTrigger();
                }
            }
        }
    }
    
    /// <summary>
    /// Same flow as the other Get blocks, reading the float minEnergy.
    /// </summary>
    [VisualLogicBlock(@"minEnergy", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Get")]
    [VisualLogicBlockDescription(@"Return minEnergy (Single) property of ParticleEmitter")]
    public class ParticleEmitterminEnergyGet : LogicBlock {
        
        public Variable ParticleEmitterIn;
        
        public Variable minenergyOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((_NotNull_0 == _true_)) {
                    this.minenergyOut.Value = ParticleEmitter0.minEnergy;
                    this.ActivateTrigger();
                }
            }
        }
    }
    
    /// <summary>
    /// Same flow as the other Set blocks, writing the float minEnergy.
    /// </summary>
    [VisualLogicBlock(@"minEnergy", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Set")]
    [VisualLogicBlockDescription(@"Sets minEnergy (Single) property of ParticleEmitter")]
    public class ParticleEmitterminEnergySet : LogicBlock {
        
        public Variable ParticleEmitterIn;
        
        public Variable minEnergyIn;
        
        public Variable ParticleEmitterOut;
        
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In() {
            bool _true_ = true;
            ParticleEmitter ParticleEmitter0 = (this.ParticleEmitterIn.Value as ParticleEmitter);
            bool _NotNull_0 = (ParticleEmitter0 != null);
            if ((_NotNull_0 == false)) {
                this.errorMessage.Value = @"ParticleEmitter is NULL";
                this.ActivateTrigger("Error");
            }
            else {
                if ((_NotNull_0 == _true_)) {
                    // The new value is in place before ParticleEmitterOut is set and the trigger
                    // fires.
                    ParticleEmitter0.minEnergy = ((float)(minEnergyIn.Value));
                    this.ParticleEmitterOut.Value = ParticleEmitter0;
                    this.ActivateTrigger();
                }
            }
        }
    }
}
