/*
 * Wraps members of a Unity ConfigurableJoint as visual logic blocks: property readers, property
 * writers, and calls to GetComponent and GetComponentInChildren. Every block is an independent
 * LogicBlock subclass, and no state is shared between them. OnInitializeDefaultData registers the
 * "Exit" and "Error" triggers, and the [EntryTrigger] method In then does the work. In casts
 * ConfigurableJointIn.Value to a joint. If the cast fails, it writes a message and fires "Error";
 * otherwise it reads, writes or calls the member and fires the unnamed success trigger. All blocks
 * except the particleSystem reader are marked [Obsolete].
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region ConfigurableJoint Get
    /// <summary>
    /// Every reader in this file uses the same ParentName string "[Inherited] ConfigurableJoint
    /// Get", and the writers and callers use their own Set and Do strings. The first argument is
    /// the member label, so a reader and a writer of one property share a label and differ only by
    /// ParentName.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return name (String) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointnameGet : LogicBlock
    {
        /// <summary>
        /// Holds the joint to read from and has no Parameter attribute, unlike the outputs below.
        /// Any value that is not a ConfigurableJoint, null included, sends In down the error
        /// branch.
        /// </summary>
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(String), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Both trigger names must match the strings passed to ActivateTrigger in In. If "Error" is
        /// renamed here but not there, the error branch fires an unregistered trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs once per activation and fires exactly one of the two triggers, unless an exception
        /// escapes first.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null both for a missing value and for an object of another type.
            // The variable is typed as a Unity object, so the == null test below uses Unity's
            // equality, and a destroyed joint also counts as null.
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            // On this branch nameOut is left holding whatever it held before, so downstream blocks
            // must follow the Error trigger rather than read the output.
            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // errorMessage is only ever written on failure and is not cleared here, so after a
                // failed run and then a successful one it still holds the old message.
                nameOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).name;
                // The unnamed ActivateTrigger is the success exit, the counterpart to the explicit
                // "Error" above.
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Set
    /// <summary>
    /// Writes the name property and then passes the same joint out, so further blocks can keep
    /// working on it.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set"), VisualLogicBlockDescription("Sets name (String) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointnameSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Input, typeof(String), Name = "name")]
        public Variable nameIn;
        /// <summary>
        /// Receives the identical instance read from ConfigurableJointIn, not a copy, so later
        /// blocks see the name just written.
        /// </summary>
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same as-cast rule as the readers: null, wrong type or a destroyed joint all go to
            // the error branch, and nothing is written to the joint.
            UnityEngine.ConfigurableJoint ConfigurableJointInObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (ConfigurableJointInObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                ((UnityEngine.ConfigurableJoint)ConfigurableJointInObject).name = (String)nameIn.Value;
                // Runs only after the property write has returned. The (String) cast on the line
                // above lets null through but throws for a non-string value; such an exception
                // leaves In before either trigger fires and before this output is set.
                ConfigurableJointOut.Value = ConfigurableJointInObject;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// Reads the joint's hideFlags and passes the enum value through unchanged, so a value with
    /// several flags set arrives as one combined value.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointhideFlagsGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The output holds the HideFlags enum as is; bitwise tests on individual flags are
                // left to downstream blocks.
                hideflagsOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).hideFlags;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Set
    /// <summary>
    /// Writes hideFlags from an input typed as UnityEngine.HideFlags. The explicit enum cast in In
    /// throws for a null or incompatible input value, and because nothing catches it, neither
    /// trigger fires in that case.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set"), VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointhideFlagsSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The joint is checked before hideFlagsIn is read, so with no joint the input is never
            // cast and only the error message is written.
            UnityEngine.ConfigurableJoint ConfigurableJointInObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (ConfigurableJointInObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                ((UnityEngine.ConfigurableJoint)ConfigurableJointInObject).hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                // Set only after the hideFlags assignment succeeds, so a throwing cast leaves this
                // output unchanged.
                ConfigurableJointOut.Value = ConfigurableJointInObject;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// Reads the tag string of the object the joint belongs to. Like the other readers, it writes
    /// tagOut only on success.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return tag (String) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointtagGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // On success errorMessage is untouched, the same as in every other block here.
                tagOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).tag;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Set
    /// <summary>
    /// Writes tag from a string input and then forwards the joint. A null tagIn passes the (String)
    /// cast unchanged and is handed to the tag setter as is.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set"), VisualLogicBlockDescription("Sets tag (String) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointtagSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint ConfigurableJointInObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (ConfigurableJointInObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                ((UnityEngine.ConfigurableJoint)ConfigurableJointInObject).tag = (String)tagIn.Value;
                // Forwarding happens after the tag assignment, so any exception from that
                // assignment also leaves this output unset and fires no trigger.
                ConfigurableJointOut.Value = ConfigurableJointInObject;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// Only a reader exists for gameObject in this file; there is no matching Set block.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return gameObject (GameObject) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointgameObjectGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The result is the GameObject the joint component is attached to, typed as
                // UnityEngine.GameObject to match the Parameter declaration.
                gameobjectOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).gameObject;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Call
    /// <summary>
    /// Calls the Type overload of GetComponent on the joint. The description string lists the same
    /// inputs and outputs as the Parameter attributes below, so the two must be kept in step when
    /// parameters change. Unlike the readers, its error text adds the word "Instance".
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do"), VisualLogicBlockDescription("ConfigurableJoint.GetComponent()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ConfigurableJointGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Carries no Parameter attribute; it is the joint the call is made on, and the description
        /// string labels it "ConfigurableJoint Instance".
        /// </summary>
        public Variable ConfigurableJointIn;        
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The input and output both carry the visible name "type" and are told apart only by
        /// VariableType.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Uses an early return instead of if/else; the effect is the same, with no outputs written
        /// on the error path.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint Instance is NULL";
                ActivateTrigger("Error");
                // Without this return, the call below would run on a null reference.
                return;
            }
            // GetComponent returns null when no component of the requested type is attached, and
            // that null goes out through the success trigger, not "Error". A null typeIn passes
            // the (Type) cast unchanged and reaches GetComponent.
            result.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).GetComponent((Type)typeIn.Value);
            // Copies the requested type to the output after the call, so downstream blocks can
            // read which type this block looked up.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    #endregion

    #region ConfigurableJoint Call
    /// <summary>
    /// The string overload of GetComponent. It shares the label "GetComponent" with the Type-based
    /// block above; only the class name suffix and the parameter types differ.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do"), VisualLogicBlockDescription("ConfigurableJoint.GetComponent()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ConfigurableJointGetComponentDo1 : LogicBlock
    {
        public Variable ConfigurableJointIn;        
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The type is given by name here, so it is matched at run time; the result for a name that
        /// matches no attached component is whatever GetComponent(string) returns.
        /// </summary>
        [Parameter(VariableType.Input, typeof(String), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(String), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The (String) cast lets null through and throws for non-string input; a thrown cast
            // leaves result and typeOut unchanged.
            result.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).GetComponent((String)typeIn.Value);
            // The name string is echoed unchanged, mirroring the Type-based block.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    #endregion

    #region ConfigurableJoint Call
    /// <summary>
    /// Calls GetComponentInChildren with a Type, which looks on the joint's own GameObject and then
    /// down its child hierarchy.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do"), VisualLogicBlockDescription("ConfigurableJoint.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class ConfigurableJointGetComponentInChildrenDo : LogicBlock
    {
        public Variable ConfigurableJointIn;        
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Named "t" on both input and output to match the description string in the attribute
        /// above.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // As with GetComponent, a failed search returns null and still leaves through the
            // success trigger.
            result.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).GetComponentInChildren((Type)tIn.Value);
            // The echo happens only after the search returns, so an exception during the call
            // leaves tOut unchanged.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// Reads the guiTexture shortcut property and outputs it typed as UnityEngine.GUITexture,
    /// following the same null-check pattern as the other readers.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointguiTextureGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The property's value is passed through as returned, null included; a null result
                // still fires the success trigger.
                guitextureOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).guiTexture;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// Reads the collider shortcut property of the joint's object, typed as UnityEngine.Collider.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return collider (Collider) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointcolliderGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // No lookup happens here beyond the property read itself; whatever the property
                // returns, including null, becomes the output.
                colliderOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).collider;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// Reads the hingeJoint shortcut property, typed as UnityEngine.HingeJoint, through the same
    /// pattern.
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointhingeJointGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // This block only checks that the incoming joint is non-null; a null property
                // value is not an error here.
                hingejointOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).hingeJoint;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// Reads the particleEmitter shortcut property, typed as UnityEngine.ParticleEmitter.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointparticleEmitterGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // As in the other shortcut readers, the output gets whatever the property returns.
                particleemitterOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).particleEmitter;
                ActivateTrigger();
            }
        }
    }
    #endregion

    #region ConfigurableJoint Get
    /// <summary>
    /// The only block in this file without [Obsolete]; its code otherwise follows the same reader
    /// pattern exactly.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get"), VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ConfigurableJoint")]
    public class ConfigurableJointparticleSystemGet : LogicBlock
    {
        public Variable ConfigurableJointIn;           

        [Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same as-cast and Unity null test as every other block, so a destroyed joint also
            // leads to "Error".
            UnityEngine.ConfigurableJoint instanceReflectionObject = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;

            if (instanceReflectionObject == null)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // Outputs the particleSystem property value as returned, typed as
                // UnityEngine.ParticleSystem.
                particlesystemOut.Value = ((UnityEngine.ConfigurableJoint)instanceReflectionObject).particleSystem;
                ActivateTrigger();
            }
        }
    }
    #endregion
}
