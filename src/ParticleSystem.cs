/*
 * Exposes single ParticleSystem properties as visual logic blocks, one class per getter or setter,
 * each grouped under a Get or Set parent through its attribute. Every block runs the same flow. In
 * reads the ParticleSystem from its input Variable, and if none is usable it fires Error with a
 * message. Otherwise it reads or assigns one property and fires the parameterless trigger. Setter
 * blocks also hand the same component on through ParticleSystemOut so a following block can keep
 * working on it. No two blocks share fields; each In call works only on its own Variables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Reads startDelay and publishes it as a boxed float; the other getter blocks below repeat
    /// this exact pattern with a different property and output slot.
    /// </summary>
    [VisualLogicBlock("startDelay", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return startDelay (Single) property of ParticleSystem")]
    public class ParticleSystemstartDelayGet : LogicBlock
    {
        /// <summary>
        /// Expected to hold a ParticleSystem; a value of any other type, or null, sends In down the
        /// Error path.
        /// </summary>
        public Variable ParticleSystemIn;
        /// <summary>
        /// Written only on success, so after an Error call it keeps whatever value it held before.
        /// </summary>
        public Variable startdelayOut;
        /// <summary>
        /// Set only on the Error path and never cleared on success, so a message from an earlier
        /// failed call can remain after a later successful one.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares the Exit and Error triggers; In fires Error by name and otherwise uses the
        /// parameterless ActivateTrigger overload.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            // The as cast yields null instead of throwing when the input holds some other type, so
            // a wrong type and a missing value end up on the same Error branch.
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            // ParticleSystem derives from UnityEngine.Object, whose overloaded != also treats a
            // destroyed component as null, so a component destroyed earlier is rejected here as
            // well.
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                // The message is stored before Error fires so that blocks wired to Error can read
                // it.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execution reaches this point only when checkstatus is true, and paramok is never
            // changed from true, so this branch runs on every call that did not return above.
            if (checkstatus == paramok)
            {
                // The float is boxed into the Variable, so readers downstream must unbox it as
                // float.
                startdelayOut.Value = ParticleSysteminstance.startDelay;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Assigns startDelay from startDelayIn and forwards the component; the other setter blocks
    /// follow this pattern.
    /// </summary>
    [VisualLogicBlock("startDelay", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets startDelay (Single) property of ParticleSystem")]
    public class ParticleSystemstartDelaySet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Must hold a boxed float exactly, because the assignment in In unboxes rather than
        /// converts.
        /// </summary>
        public Variable startDelayIn;
        /// <summary>
        /// Receives the same component reference that was modified, so blocks chained after this
        /// one see the new value.
        /// </summary>
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // The (Single) cast is an unboxing, so a boxed int such as 2 or a double such as
                // 2.0 throws InvalidCastException, and a null throws NullReferenceException.
                // Nothing here catches these, so neither trigger fires and ParticleSystemOut keeps
                // its old value.
                ParticleSysteminstance.startDelay = (Single)startDelayIn.Value;
                // ParticleSystem is a class, so this passes the very instance just changed, not a
                // copy.
                ParticleSystemOut.Value = ParticleSysteminstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads isPlaying; the block only reports the flag and does not start or stop playback.
    /// </summary>
    [VisualLogicBlock("isPlaying", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return isPlaying (Boolean) property of ParticleSystem")]
    public class ParticleSystemisPlayingGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable isplayingOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // The bool is stored boxed; only a non-null component reaches this read.
                isplayingOut.Value = ParticleSysteminstance.isPlaying;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads loop and returns it as a boxed bool through loopOut.
    /// </summary>
    [VisualLogicBlock("loop", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return loop (Boolean) property of ParticleSystem")]
    public class ParticleSystemloopGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable loopOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // Read only after the null check above has passed.
                loopOut.Value = ParticleSysteminstance.loop;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes loop from loopIn, then passes the component on.
    /// </summary>
    [VisualLogicBlock("loop", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets loop (Boolean) property of ParticleSystem")]
    public class ParticleSystemloopSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable loopIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // The (Boolean) unboxing requires loopIn to hold a real bool; a null or a number
                // such as 1 throws and is not caught, so no trigger fires.
                ParticleSysteminstance.loop = (Boolean)loopIn.Value;
                ParticleSystemOut.Value = ParticleSysteminstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads playOnAwake into playonawakeOut as a boxed bool.
    /// </summary>
    [VisualLogicBlock("playOnAwake", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return playOnAwake (Boolean) property of ParticleSystem")]
    public class ParticleSystemplayOnAwakeGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable playonawakeOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // Reached only with a live component, because a null or destroyed one returns
                // earlier through Error.
                playonawakeOut.Value = ParticleSysteminstance.playOnAwake;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes playOnAwake from playOnAwakeIn and forwards the component.
    /// </summary>
    [VisualLogicBlock("playOnAwake", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets playOnAwake (Boolean) property of ParticleSystem")]
    public class ParticleSystemplayOnAwakeSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable playOnAwakeIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // The property is assigned before ParticleSystemOut is set. If the cast throws,
                // the component is left unchanged and nothing is forwarded.
                ParticleSysteminstance.playOnAwake = (Boolean)playOnAwakeIn.Value;
                ParticleSystemOut.Value = ParticleSysteminstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads time and publishes it as a float.
    /// </summary>
    [VisualLogicBlock("time", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return time (Single) property of ParticleSystem")]
    public class ParticleSystemtimeGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Along with timeIn and durationOut, this is one of the only value slots in the file
        /// declared through a Parameter attribute that gives a float type and a display name; the
        /// rest carry no attribute.
        /// </summary>
        [Parameter(VariableType.Output, typeof(float), Name = "time")]
        public Variable timeOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // Written only on success, so after an Error call timeOut keeps its previous
                // value.
                timeOut.Value = ParticleSysteminstance.time;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes time from timeIn and forwards the component.
    /// </summary>
    [VisualLogicBlock("time", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets time (Single) property of ParticleSystem")]
    public class ParticleSystemtimeSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// The attribute declares the slot as a float input, and In unboxes it with a float cast,
        /// so the stored value must be a boxed float.
        /// </summary>
        [Parameter(VariableType.Input, typeof(float), Name = "time")]
        public Variable timeIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // float is the C# alias for Single, so this cast unboxes exactly like the (Single)
                // casts in the other setters and fails the same way on int, double or null.
                ParticleSysteminstance.time = (float)timeIn.Value;
                ParticleSystemOut.Value = ParticleSysteminstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads duration as a float. The file defines no matching setter block, so duration can only
    /// be read here.
    /// </summary>
    [VisualLogicBlock("duration", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return duration (Single) property of ParticleSystem")]
    public class ParticleSystemdurationGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        [Parameter(VariableType.Output, typeof(float), Name = "duration")]
        public Variable durationOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // The value is boxed into durationOut, whose attribute already declares float.
                durationOut.Value = ParticleSysteminstance.duration;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads playbackSpeed into playbackspeedOut as a boxed float.
    /// </summary>
    [VisualLogicBlock("playbackSpeed", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return playbackSpeed (Single) property of ParticleSystem")]
    public class ParticleSystemplaybackSpeedGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable playbackspeedOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // Only a non-null component reaches this read; otherwise the Error branch has
                // already returned.
                playbackspeedOut.Value = ParticleSysteminstance.playbackSpeed;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes playbackSpeed from playbackSpeedIn and forwards the component.
    /// </summary>
    [VisualLogicBlock("playbackSpeed", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets playbackSpeed (Single) property of ParticleSystem")]
    public class ParticleSystemplaybackSpeedSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable playbackSpeedIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // The value is assigned as given, with no range check, and must be a boxed float;
                // for example, a boxed double 0.5 throws InvalidCastException here.
                ParticleSysteminstance.playbackSpeed = (float)playbackSpeedIn.Value;
                ParticleSystemOut.Value = ParticleSysteminstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads particleCount, stored as a boxed int; the file has no setter for it.
    /// </summary>
    [VisualLogicBlock("particleCount", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return particleCount (Int32) property of ParticleSystem")]
    public class ParticleSystemparticleCountGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable particlecountOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // The int is boxed, so downstream code has to unbox it as int, not float.
                particlecountOut.Value = ParticleSysteminstance.particleCount;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads enableEmission into enableemissionOut as a boxed bool.
    /// </summary>
    [VisualLogicBlock("enableEmission", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return enableEmission (Boolean) property of ParticleSystem")]
    public class ParticleSystemenableEmissionGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable enableemissionOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // Runs only after the component check passes.
                enableemissionOut.Value = ParticleSysteminstance.enableEmission;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes enableEmission from enableEmissionIn and forwards the component.
    /// </summary>
    [VisualLogicBlock("enableEmission", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets enableEmission (Boolean) property of ParticleSystem")]
    public class ParticleSystemenableEmissionSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable enableEmissionIn;
        public Variable ParticleSystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // Unboxes with (Boolean), so enableEmissionIn must hold a bool; any other value
                // throws before ParticleSystemOut or a trigger is touched.
                ParticleSysteminstance.enableEmission = (Boolean)enableEmissionIn.Value;
                ParticleSystemOut.Value = ParticleSysteminstance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads emissionRate as a boxed float; the file defines no setter block for this property.
    /// </summary>
    [VisualLogicBlock("emissionRate", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return emissionRate (Single) property of ParticleSystem")]
    public class ParticleSystememissionRateGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable emissionrateOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            bool paramok = true;
            var ParticleSysteminstance = ParticleSystemIn.Value as ParticleSystem;
            bool checkstatus = (ParticleSysteminstance != null);

            if (!checkstatus)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (checkstatus == paramok)
            {
                // Reached only with a valid component; a missing or destroyed one has already
                // fired Error.
                emissionrateOut.Value = ParticleSysteminstance.emissionRate;
                ActivateTrigger();
            }
        }
    }
} 
