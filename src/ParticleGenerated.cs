/*
 * Exposes single properties of Unity's ParticleSystem.Particle struct and NetworkView component as
 * visual logic blocks, one class per property and direction, each run through an In entry method.
 * In reads the Variable inputs, performs one property read or write, and stores the result in an
 * output Variable before firing triggers. Particle blocks work on a boxed struct, so a Set block
 * edits an unboxed copy and returns the edited copy through ParticleOut instead of changing its
 * input. Particle blocks do no validation, so a bad input ends In with an exception from a cast.
 * NetworkView blocks test the component for null first, report failure through errorMessage and
 * the Error trigger, and otherwise act on the live component that every holder of that reference
 * shares.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
        /// <summary>
        /// Set block for a particle's lifetime. ParticleIn must carry a boxed
        /// ParticleSystem.Particle and lifetimeIn a boxed float.
        /// </summary>
        [VisualLogicBlockDescription("Sets lifetime (Single) property of Particle")]
        [VisualLogicBlock("lifetime", "UnityEngine/Particle", ParentName="Particle Set")]
        public class ParticlelifetimeSet: LogicBlock
        {
            /// <summary>
            /// Read only inside In. A null Value throws NullReferenceException on unboxing, and a
            /// value boxed as any other type throws InvalidCastException.
            /// </summary>
            public Variable ParticleIn;
            public Variable lifetimeIn;
            /// <summary>
            /// Receives the edited copy. The particle still boxed in ParticleIn keeps its old
            /// lifetime, so later blocks must read this output to see the change.
            /// </summary>
            public Variable ParticleOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            /// <summary>
            /// Only an Exit trigger is registered. Unlike the NetworkView blocks, there is no Error
            /// trigger for failures to be routed to.
            /// </summary>
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
                    

        [EntryTrigger]
        public void In()
        {
            // Unboxing copies the struct, so obj0 is a local copy, and assigning to its fields
            // cannot change the value still held by ParticleIn.
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // Unboxing needs a value boxed as exactly float. A boxed 2f works, but a boxed int 2
            // or double 2.0 throws InvalidCastException before any output is written.
            obj0.lifetime = (float)lifetimeIn.Value;

            // Boxes the edited copy into a new object. Without this line the change would be lost
            // when obj0 goes out of scope.
            ParticleOut.Value = (object)obj0;
            // The output is already set when the triggers are activated. Every Particle block
            // calls the default trigger first and the custom triggers second.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        /// <summary>
        /// Returns true with no condition, so every Particle block reports custom-trigger use
        /// whatever its inputs are.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Get block with no error path: it reads startLifetime from the unboxed copy and writes it out
    /// as a boxed float.
    /// </summary>
    [VisualLogicBlock("startLifetime", "UnityEngine/Particle", ParentName="Particle Get" )]
        [VisualLogicBlockDescription("Return startLifetime (Single) property of Particle")]
        public class ParticlestartLifetimeGet: LogicBlock
        {
            public Variable ParticleIn;
            
            /// <summary>
            /// Written only after the unboxing succeeds. If ParticleIn holds null or another type,
            /// this call leaves it untouched.
            /// </summary>
            public Variable startlifetimeOut;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

        [EntryTrigger]
        public void In()
        {
            // Reading from the copy is enough here because nothing is written back. A null or
            // non-Particle input throws instead of firing any trigger.
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // The Single cast is an identity conversion on a float. The result is boxed, so
            // consumers must unbox it as float: 3.5f in gives 3.5f out.
            startlifetimeOut.Value = (Single)obj0.startLifetime;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Set block for startLifetime, using the same copy, edit and return pattern as the lifetime
    /// Set block above.
    /// </summary>
    [VisualLogicBlockDescription("Sets startLifetime (Single) property of Particle")]
        [VisualLogicBlock("startLifetime", "UnityEngine/Particle", ParentName="Particle Set")]
        public class ParticlestartLifetimeSet: LogicBlock
        {
            public Variable ParticleIn;
            /// <summary>
            /// Must hold a boxed float. A boxed int such as 5 throws InvalidCastException; it is
            /// not converted to 5f.
            /// </summary>
            public Variable startLifetimeIn;
            public Variable ParticleOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
                    

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // The edit lands on the local copy only. Chaining several Set blocks works by feeding
            // each ParticleOut into the next block's ParticleIn.
            obj0.startLifetime = (float)startLifetimeIn.Value;

            // Returning the copy is the only way this block's change leaves In.
            ParticleOut.Value = (object)obj0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Get block for size, following the same pattern as the other Particle getters.
    /// </summary>
    [VisualLogicBlock("size", "UnityEngine/Particle", ParentName="Particle Get" )]
        [VisualLogicBlockDescription("Return size (Single) property of Particle")]
        public class ParticlesizeGet: LogicBlock
        {
            public Variable ParticleIn;
            
            /// <summary>
            /// This output carries a Parameter attribute declaring it as a float output named size.
            /// </summary>
            [Parameter(VariableType.Output, typeof(float), Name = "size")]
            public Variable sizeOut;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

        [EntryTrigger]
        public void In()
        {
            // An empty or mistyped ParticleIn throws here, and sizeOut then keeps whatever it held
            // before.
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            sizeOut.Value = (Single)obj0.size;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Set block for size. It reads a particle and a float, and returns an edited copy.
    /// </summary>
    [VisualLogicBlockDescription("Sets size (Single) property of Particle")]
        [VisualLogicBlock("size", "UnityEngine/Particle", ParentName="Particle Set")]
        public class ParticlesizeSet: LogicBlock
        {
            public Variable ParticleIn;
            /// <summary>
            /// Declared through Parameter as a float input named size. In still unboxes it with
            /// (float), so the stored value must be a boxed float.
            /// </summary>
            [Parameter(VariableType.Input, typeof(float), Name = "size")]
            public Variable sizeIn;
            public Variable ParticleOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
                    

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // Example: with sizeIn holding 0.5f, the copy's size becomes 0.5f and goes out through
            // ParticleOut, while ParticleIn still reports the old size.
            obj0.size = (float)sizeIn.Value;

            ParticleOut.Value = (object)obj0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Get block for rotation, with no validation of ParticleIn.
    /// </summary>
    [VisualLogicBlock("rotation", "UnityEngine/Particle", ParentName="Particle Get" )]
        [VisualLogicBlockDescription("Return rotation (Single) property of Particle")]
        public class ParticlerotationGet: LogicBlock
        {
            public Variable ParticleIn;
            
            public Variable rotationOut;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // Passes rotation through as a boxed float. This block does no unit conversion.
            rotationOut.Value = (Single)obj0.rotation;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Set block for rotation, with the same copy-and-return behaviour as the other Particle
    /// setters.
    /// </summary>
    [VisualLogicBlockDescription("Sets rotation (Single) property of Particle")]
        [VisualLogicBlock("rotation", "UnityEngine/Particle", ParentName="Particle Set")]
        public class ParticlerotationSet: LogicBlock
        {
            public Variable ParticleIn;
            public Variable rotationIn;
            public Variable ParticleOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
                    

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // The float goes to the property setter as given, with no wrapping or clamping in this
            // code: 720f reaches the setter as 720f.
            obj0.rotation = (float)rotationIn.Value;

            ParticleOut.Value = (object)obj0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Get block for angularVelocity.
    /// </summary>
    [VisualLogicBlock("angularVelocity", "UnityEngine/Particle", ParentName="Particle Get" )]
        [VisualLogicBlockDescription("Return angularVelocity (Single) property of Particle")]
        public class ParticleangularVelocityGet: LogicBlock
        {
            public Variable ParticleIn;
            
            public Variable angularvelocityOut;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // Copies angularVelocity as a boxed float. As in the other Particle getters there is
            // no null check, so an empty ParticleIn ends the call with an exception.
            angularvelocityOut.Value = (Single)obj0.angularVelocity;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Set block for angularVelocity.
    /// </summary>
    [VisualLogicBlockDescription("Sets angularVelocity (Single) property of Particle")]
        [VisualLogicBlock("angularVelocity", "UnityEngine/Particle", ParentName="Particle Set")]
        public class ParticleangularVelocitySet: LogicBlock
        {
            public Variable ParticleIn;
            public Variable angularVelocityIn;
            public Variable ParticleOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
                    

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // This code passes the value on unchanged, so a negative value such as -90f reaches
            // the setter untouched.
            obj0.angularVelocity = (float)angularVelocityIn.Value;

            ParticleOut.Value = (object)obj0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Get block for the particle's Color32 color.
    /// </summary>
    [VisualLogicBlock("color", "UnityEngine/Particle", ParentName="Particle Get" )]
        [VisualLogicBlockDescription("Return color (Color32) property of Particle")]
        public class ParticlecolorGet: LogicBlock
        {
            public Variable ParticleIn;
            
            public Variable colorOut;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // The Color32 cast matches the property type, so the output holds a boxed Color32. A
            // consumer that wants a Color must convert it; unboxing it as Color throws.
            colorOut.Value = (Color32)obj0.color;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Set block for color. It takes a boxed Color32 and returns an edited particle copy.
    /// </summary>
    [VisualLogicBlockDescription("Sets color (Color32) property of Particle")]
        [VisualLogicBlock("color", "UnityEngine/Particle", ParentName="Particle Set")]
        public class ParticlecolorSet: LogicBlock
        {
            public Variable ParticleIn;
            /// <summary>
            /// Must hold a boxed Color32. A boxed Color is a different struct, so the unboxing in
            /// In throws InvalidCastException; the implicit Color-to-Color32 conversion does not
            /// apply to an object.
            /// </summary>
            public Variable colorIn;
            public Variable ParticleOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
                    

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // Only the copy's color changes. The particle in ParticleIn is not affected.
            obj0.color = (Color32)colorIn.Value;

            ParticleOut.Value = (object)obj0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Get block for randomValue.
    /// </summary>
    [VisualLogicBlock("randomValue", "UnityEngine/Particle", ParentName="Particle Get" )]
        [VisualLogicBlockDescription("Return randomValue (Single) property of Particle")]
        public class ParticlerandomValueGet: LogicBlock
        {
            public Variable ParticleIn;
            
            public Variable randomvalueOut;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // Reads the copy's randomValue as it stands. This block generates nothing random
            // itself.
            randomvalueOut.Value = (Single)obj0.randomValue;

            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Set block for randomValue.
    /// </summary>
    [VisualLogicBlockDescription("Sets randomValue (Single) property of Particle")]
        [VisualLogicBlock("randomValue", "UnityEngine/Particle", ParentName="Particle Set")]
        public class ParticlerandomValueSet: LogicBlock
        {
            public Variable ParticleIn;
            public Variable randomValueIn;
            public Variable ParticleOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
                    

        [EntryTrigger]
        public void In()
        {
            ParticleSystem.Particle obj0 = (ParticleSystem.Particle)ParticleIn.Value;
            // Replaces randomValue on the copy with the given float. The edited copy only takes
            // effect where ParticleOut is used.
            obj0.randomValue = (float)randomValueIn.Value;

            ParticleOut.Value = (object)obj0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
                

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// NetworkView Get blocks guard against a missing component before reading the property.
    /// </summary>
    [VisualLogicBlockDescription("Return observed (Component) property of NetworkView")]
        [VisualLogicBlock("observed", "UnityEngine/NetworkView", ParentName="NetworkView Get" )]
        public class NetworkViewobservedGet: LogicBlock
        {
            public Variable NetworkViewIn;
            
            public Variable observedOut;

            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                // Besides Exit, NetworkView blocks register an Error trigger, which In fires by
                // name when no usable NetworkView arrives.
                RegisterOutputTrigger("Error");
            }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for a null input and for an object of another type, so
            // both cases take the error branch with the same message.
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            // UnityEngine.Object overloads !=, so a destroyed NetworkView also compares equal to
            // null and is reported as NULL.
            bool isValid = obj0 != null;
            if (!isValid) {
                // errorMessage is written before the Error trigger fires, so handlers reading it
                // see this failure's text.
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                // Returning here skips the output, so observedOut is left unchanged on failure.
                return;
            }
            // Reached only with a non-null obj0, because the null case has already returned.
            if(isValid == true)
            {
                // Copies the reference to the observed component. No component is created, and a
                // null observed gives a null output.
                observedOut.Value = (UnityEngine.Component)obj0.observed;

                // The parameterless ActivateTrigger is the success path. NetworkView blocks do not
                // call ActivateCustomTriggers.
                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Set block for observed. It changes the component in place rather than a copy.
    /// </summary>
    [VisualLogicBlockDescription("Sets observed (Component) property of NetworkView")]
        [VisualLogicBlock("observed", "UnityEngine/NetworkView", ParentName="NetworkView Set")]
        public class NetworkViewobservedSet: LogicBlock
        {
            public Variable NetworkViewIn;
            /// <summary>
            /// Must hold a Component or null. The reference cast lets null through, so observed can
            /// be cleared, while a non-Component object throws InvalidCastException after the null
            /// check has passed.
            /// </summary>
            public Variable observedIn;
            public Variable NetworkViewOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
                    

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // Writes to the live component, so every holder of this NetworkView sees the new
                // observed target, not only NetworkViewOut.
                obj0.observed = (UnityEngine.Component)observedIn.Value;

                // Passes on the same reference that came in, so further Set blocks can chain on
                // it. Unlike the Particle blocks, nothing is copied.
                NetworkViewOut.Value = (object)obj0;
                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Get block for stateSynchronization.
    /// </summary>
    [VisualLogicBlockDescription("Return stateSynchronization (NetworkStateSynchronization) property of NetworkView")]
        [VisualLogicBlock("stateSynchronization", "UnityEngine/NetworkView", ParentName="NetworkView Get" )]
        public class NetworkViewstateSynchronizationGet: LogicBlock
        {
            public Variable NetworkViewIn;
            
            public Variable statesynchronizationOut;

            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // The enum is boxed as NetworkStateSynchronization, so consumers must unbox it as
                // that enum type.
                statesynchronizationOut.Value = (UnityEngine.NetworkStateSynchronization)obj0.stateSynchronization;

                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Set block for stateSynchronization.
    /// </summary>
    [VisualLogicBlockDescription("Sets stateSynchronization (NetworkStateSynchronization) property of NetworkView")]
        [VisualLogicBlock("stateSynchronization", "UnityEngine/NetworkView", ParentName="NetworkView Set")]
        public class NetworkViewstateSynchronizationSet: LogicBlock
        {
            public Variable NetworkViewIn;
            /// <summary>
            /// Unboxing a null value throws NullReferenceException, so this input must carry a
            /// value even though NetworkViewIn is checked.
            /// </summary>
            public Variable stateSynchronizationIn;
            public Variable NetworkViewOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
                    

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // The null check covers only the component. A bad stateSynchronizationIn throws
                // here, and neither trigger fires.
                obj0.stateSynchronization = (UnityEngine.NetworkStateSynchronization)stateSynchronizationIn.Value;

                NetworkViewOut.Value = (object)obj0;
                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Get block for viewID.
    /// </summary>
    [VisualLogicBlockDescription("Return viewID (NetworkViewID) property of NetworkView")]
        [VisualLogicBlock("viewID", "UnityEngine/NetworkView", ParentName="NetworkView Get" )]
        public class NetworkViewviewIDGet: LogicBlock
        {
            public Variable NetworkViewIn;
            
            public Variable viewidOut;

            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // NetworkViewID is a struct, so the output holds a boxed copy, and editing that
                // copy does not touch the view's own ID.
                viewidOut.Value = (UnityEngine.NetworkViewID)obj0.viewID;

                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Set block for viewID.
    /// </summary>
    [VisualLogicBlockDescription("Sets viewID (NetworkViewID) property of NetworkView")]
        [VisualLogicBlock("viewID", "UnityEngine/NetworkView", ParentName="NetworkView Set")]
        public class NetworkViewviewIDSet: LogicBlock
        {
            public Variable NetworkViewIn;
            public Variable viewIDIn;
            public Variable NetworkViewOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
                    

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // The value must be boxed as NetworkViewID. A null throws after the NetworkView
                // check has already passed, so no trigger fires.
                obj0.viewID = (UnityEngine.NetworkViewID)viewIDIn.Value;

                NetworkViewOut.Value = (object)obj0;
                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Get block for group.
    /// </summary>
    [VisualLogicBlockDescription("Return group (Int32) property of NetworkView")]
        [VisualLogicBlock("group", "UnityEngine/NetworkView", ParentName="NetworkView Get" )]
        public class NetworkViewgroupGet: LogicBlock
        {
            public Variable NetworkViewIn;
            
            public Variable groupOut;

            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // The Int32 cast matches the property. The boxed int must be unboxed as int
                // downstream, so reading it as long throws.
                groupOut.Value = (Int32)obj0.group;

                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Set block for group.
    /// </summary>
    [VisualLogicBlockDescription("Sets group (Int32) property of NetworkView")]
        [VisualLogicBlock("group", "UnityEngine/NetworkView", ParentName="NetworkView Set")]
        public class NetworkViewgroupSet: LogicBlock
        {
            public Variable NetworkViewIn;
            /// <summary>
            /// Needs a boxed int: a boxed 3 works, but a boxed 3L or 3.0 throws
            /// InvalidCastException.
            /// </summary>
            public Variable groupIn;
            public Variable NetworkViewOut;
            
            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
                    

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // The new group is written to the live component before it is passed on through
                // NetworkViewOut.
                obj0.group = (Int32)groupIn.Value;

                NetworkViewOut.Value = (object)obj0;
                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Get block for isMine.
    /// </summary>
    [VisualLogicBlockDescription("Return isMine (Boolean) property of NetworkView")]
        [VisualLogicBlock("isMine", "UnityEngine/NetworkView", ParentName="NetworkView Get" )]
        public class NetworkViewisMineGet: LogicBlock
        {
            public Variable NetworkViewIn;
            
            public Variable ismineOut;

            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // Boxes the current bool. It is read fresh on each call to In, so a later change
                // shows up only when the block runs again.
                ismineOut.Value = (Boolean)obj0.isMine;

                ActivateTrigger();
                return;
            }

        }
    }
    /// <summary>
    /// Get block for owner.
    /// </summary>
    [VisualLogicBlockDescription("Return owner (NetworkPlayer) property of NetworkView")]
        [VisualLogicBlock("owner", "UnityEngine/NetworkView", ParentName="NetworkView Get" )]
        public class NetworkViewownerGet: LogicBlock
        {
            public Variable NetworkViewIn;
            
            public Variable ownerOut;

            [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.NetworkView obj0 = NetworkViewIn.Value as UnityEngine.NetworkView;
            bool isValid = obj0 != null;
            if (!isValid) {
                errorMessage.Value = "NetworkView is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(isValid == true)
            {
                // NetworkPlayer is a struct, so this boxes a copy of the owner as it was at the
                // moment of reading.
                ownerOut.Value = (UnityEngine.NetworkPlayer)obj0.owner;

                ActivateTrigger();
                return;
            }

        }
    }
}
