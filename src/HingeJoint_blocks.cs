/*
 * Exposes members of a Unity HingeJoint as visual logic blocks: each class reads one property,
 * writes one property, or calls one component-lookup method. Every block follows the same flow.
 * OnInitializeDefaultData registers an "Exit" and an "Error" trigger. The In entry trigger then
 * casts the HingeJoint input, routes a null or non-HingeJoint value to "Error" with a message, and
 * otherwise fills the output variables before firing the unnamed success trigger. Set blocks also
 * pass the mutated joint on through HingeJointOut, and Do blocks echo their type argument
 * alongside the result.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.ComponentModel;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for guiTexture, and the template that the other Get blocks below repeat with
    /// only the property and output type changed.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of HingeJoint")]
    [Obsolete]
    public class HingeJointguiTextureGet : LogicBlock
    {
        /// <summary>
        /// Input joint, read only through an "as" cast in In; unlike the other ports it carries no
        /// Parameter attribute.
        /// </summary>
        public Variable HingeJointIn;
            
        /// <summary>
        /// Filled only on the success path, so after an Error it keeps whatever value it held
        /// before.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.GUITexture),Name = "guiTexture")]
        public Variable guitextureOut;
        /// <summary>
        /// Written only when the input is missing, never cleared on success, so a stale message can
        /// survive a later successful run.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        /// <summary>
        /// Both names must match the strings used in In; In passes the literal "Error" on failure.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The condit/forcondit pair only decides the branch: once the null branch has
            // returned, forcondit is true and equals condit, so the property read always runs for
            // a non-null joint.
            var condit = true;
            // "as" yields null for a wrong-typed input as well as a missing one, so both report
            // "HingeJoint is NULL"; because value is typed as a Unity object, != uses Unity's
            // overloaded comparison and a destroyed joint also counts as null.
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // Any exception thrown by the property getter propagates out of In; it does not
                // fire the Error trigger.
                guitextureOut.Value = value.guiTexture;
                // The parameterless call is the success path, separate from the named "Error"
                // trigger used above.
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Getter for the collider property, following the same cast, null check and trigger order as
    /// the guiTexture block.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of HingeJoint")]
    [Obsolete]
    public class HingeJointcolliderGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        /// <summary>
        /// Output typed as Collider.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Collider),Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // Assigned only after the null check has passed, so value is non-null here.
                colliderOut.Value = value.collider;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Getter for the hingeJoint property, read from the input joint itself.
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of HingeJoint")]
    [Obsolete]
    public class HingeJointhingeJointGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.HingeJoint),Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // The result is the value of the property, which is not necessarily the same
                // reference as the input.
                hingejointOut.Value = value.hingeJoint;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Getter for particleEmitter, with the same structure as the blocks above.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of HingeJoint")]
    [Obsolete]
    public class HingeJointparticleEmitterGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.ParticleEmitter),Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // Read straight from the input joint with no extra check on the returned value.
                particleemitterOut.Value = value.particleEmitter;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Among the blocks here, only this one has no Obsolete attribute.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of HingeJoint")]
    public class HingeJointparticleSystemGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.ParticleSystem),Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // A null property value is passed through as-is and still fires the success
                // trigger.
                particlesystemOut.Value = value.particleSystem;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Getter for the GameObject that owns the joint.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of HingeJoint")]
    [Obsolete]
    public class HingeJointgameObjectGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.GameObject),Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // Lets a graph move from the joint to its GameObject for further blocks.
                gameobjectOut.Value = value.gameObject;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Getter for the tag string.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return tag (String) property of HingeJoint")]
    [Obsolete]
    public class HingeJointtagGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        [Parameter(VariableType.OutputVariable, typeof(string),Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // The tag is copied into the output before the success trigger fires, so
                // downstream blocks see the current value.
                tagOut.Value = value.tag;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Setter for tag, and the template for the Set blocks: it mutates the input joint, then
    /// republishes it on HingeJointOut.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of HingeJoint")]
    [Obsolete]
    public class HingeJointtagSet : LogicBlock
    {
        /// <summary>
        /// The joint that will be modified in place.
        /// </summary>
        public Variable HingeJointIn;

        /// <summary>
        /// New tag value, taken as a string.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(string), Name = "tag")]
        public Variable tagIn;
        /// <summary>
        /// Receives the same joint instance after the write, so a chain of Set blocks can keep
        /// working on one object; it carries no Parameter attribute.
        /// </summary>
        public Variable HingeJointOut;
        /// <summary>
        /// Set only on the null-joint path.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Same two triggers as every other block here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same branch trace as the Get blocks: reaching the inner block means value is
            // non-null.
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // The explicit string cast accepts null but throws InvalidCastException for any
                // other type; that exception leaves In without firing Error and before
                // HingeJointOut is updated.
                value.tag = (string)tagIn.Value;
                // The output is assigned after the write, so it never publishes a joint whose tag
                // assignment failed.
                HingeJointOut.Value = value;
                // Fires only after both the mutation and the pass-through have completed.
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Getter for the object's name string.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return name (String) property of HingeJoint")]
    [Obsolete]
    public class HingeJointnameGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        [Parameter(VariableType.OutputVariable, typeof(string),Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // Copies the current name before the success trigger fires.
                nameOut.Value = value.name;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Setter for name, with the same mutate-then-pass-through order as the tag setter.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
    [VisualLogicBlockDescription("Sets name (String) property of HingeJoint")]
    [Obsolete]
    public class HingeJointnameSet : LogicBlock
    {
        /// <summary>
        /// Joint that is renamed in place.
        /// </summary>
        public Variable HingeJointIn;

        /// <summary>
        /// New name, cast to string when the block runs.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(string), Name = "name")]
        public Variable nameIn;
        /// <summary>
        /// Republishes the same instance after renaming.
        /// </summary>
        public Variable HingeJointOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            // A wrong-typed or destroyed input takes the Error path with the same message as a
            // null one.
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // A null input passes the string cast; any other non-string value throws here
                // before the output is set.
                value.name = (string)nameIn.Value;
                // Assigned only after the rename has succeeded.
                HingeJointOut.Value = value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Getter for hideFlags, exposed as a HideFlags enum output.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of HingeJoint")]
    [Obsolete]
    public class HingeJointhideFlagsGet : LogicBlock
    {
        public Variable HingeJointIn;
            
        /// <summary>
        /// Enum-typed output port.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.HideFlags),Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // The enum value is boxed into the output variable.
                hideflagsOut.Value = value.hideFlags;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Setter for hideFlags, following the Set block order.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of HingeJoint")]
    [Obsolete]
    public class HingeJointhideFlagsSet : LogicBlock
    {
        public Variable HingeJointIn;

        /// <summary>
        /// Enum-typed input, unboxed when the block runs.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        /// <summary>
        /// Same joint instance, passed on after the flags change.
        /// </summary>
        public Variable HingeJointOut;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var condit = true;
            var value = (HingeJointIn.Value as UnityEngine.HingeJoint); var forcondit = (value != null);
            // The null check covers only the joint, not hideFlagsIn.
            if (!forcondit) { errorMessage.Value = "HingeJoint is NULL"; ActivateTrigger("Error"); return; }
            else
            if (forcondit == condit)
            {
                // Unboxing to HideFlags throws NullReferenceException if hideFlagsIn holds null,
                // escaping In without firing Error.
                value.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                // Reached only if the unboxing and the assignment succeeded.
                HingeJointOut.Value = value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Do block that calls GetComponent with a Type argument; its null message reads "HingeJoint
    /// Instance is NULL", which differs from the Get/Set blocks.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription("HingeJoint.GetComponent()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class HingeJointGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Receiver for the GetComponent call.
        /// </summary>
        public Variable HingeJointIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Type to look up; cast directly to System.Type, so only a Type or null is accepted
        /// without an InvalidCastException.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        /// <summary>
        /// Echo of the input type, set after the call succeeds.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// The component found, or whatever the lookup returns when nothing matches.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var varobj = (HingeJointIn.Value as UnityEngine.HingeJoint);
            // A simple null test replaces the condit/forcondit pattern but leads to the same Error
            // trigger and early return.
            if (varobj == null) { errorMessage.Value = "HingeJoint Instance is NULL"; ActivateTrigger("Error"); return; }
            // The lookup runs before typeOut is written, so an exception here leaves both outputs
            // untouched.
            result.Value = varobj.GetComponent((System.Type)typeIn.Value);
            // Passes the argument through so downstream blocks can reuse it without another
            // connection.
            typeOut.Value=typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Overload that takes the component type by name instead of by System.Type.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription("HingeJoint.GetComponent()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class HingeJointGetComponentDo1 : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Type name as a string; a non-string value throws at the cast in In.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(string), Name = "type")]
        public Variable typeIn;
        /// <summary>
        /// String echo of the requested type name.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same cast-and-check as the Type overload.
            var varobj = (HingeJointIn.Value as UnityEngine.HingeJoint);
            if (varobj == null) { errorMessage.Value = "HingeJoint Instance is NULL"; ActivateTrigger("Error"); return; }
            // Unity's string overload returns null when no component matches that name, and the
            // success trigger still fires, so downstream blocks must test result.
            result.Value = varobj.GetComponent((string)typeIn.Value);
            // Echoed after the lookup, as in the Type overload.
            typeOut.Value=typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do block for GetComponentInChildren, which also checks the joint's own GameObject before its
    /// children.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription("HingeJoint.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class HingeJointGetComponentInChildrenDo : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Type to search for; "t" mirrors the name of Unity's parameter.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutputVariable, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Single component, or null when none is found.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var varobj = (HingeJointIn.Value as UnityEngine.HingeJoint);
            // Failure here only means the joint itself is missing; finding no matching child is
            // not treated as an error.
            if (varobj == null) { errorMessage.Value = "HingeJoint Instance is NULL"; ActivateTrigger("Error"); return; }
            // Only the first match is returned; use the plural block to get all of them.
            result.Value = varobj.GetComponentInChildren((System.Type)tIn.Value);
            // Echo of the searched type.
            tOut.Value=tIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do block for GetComponentsInChildren, which returns every match as an array.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription("HingeJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class HingeJointGetComponentsInChildrenDo : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Type to collect.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutputVariable, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Component array output; downstream blocks must handle a zero-length result.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var varobj = (HingeJointIn.Value as UnityEngine.HingeJoint);
            // Same null guard and message as the other Do blocks.
            if (varobj == null) { errorMessage.Value = "HingeJoint Instance is NULL"; ActivateTrigger("Error"); return; }
            // Gives an empty array rather than null when nothing matches, so success fires either
            // way.
            result.Value = varobj.GetComponentsInChildren((System.Type)tIn.Value);
            // Echo set after the search, matching the order of the other Do blocks.
            tOut.Value=tIn.Value;
            ActivateTrigger();
        }
    }
}
