/*
 * Exposes members of Unity's OffMeshLink component as visual logic blocks. Each LogicBlock
 * subclass takes its target from OffMeshLinkIn and checks it. It then reads or writes one
 * inherited property, or calls one component lookup, and writes the outcome into output Variables.
 * Every block registers the same Exit and Error triggers in OnInitializeDefaultData, and on a
 * normal return its In entry trigger fires one of them: the no-argument ActivateTrigger on
 * success, or "Error" after setting errorMessage. Set blocks forward the link through
 * OffMeshLinkOut and method blocks echo their arguments, so later blocks can chain from them, and
 * no block shares state with another.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter for particleSystem, the only block in this file without [Obsolete]. The
    /// VisualLogicBlock attribute files it under the "[Inherited] OffMeshLink Get" group beside the
    /// other property getters.
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of OffMeshLink")]
    [VisualLogicBlock("particleSystem", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkparticleSystemGet : LogicBlock
    {
        /// <summary>
        /// Holds the target object. In treats anything that is not an OffMeshLink exactly like
        /// null.
        /// </summary>
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares the two outputs In can fire. The "Error" name here must match the string passed
        /// to ActivateTrigger on the failure path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Example: an input holding a GameObject makes the as-cast yield null, so only
        /// errorMessage changes and particlesystemOut keeps whatever value it had before.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            bool contextIsNull = true;
            // The as-cast gives a value of static type OffMeshLink, so != goes through
            // UnityEngine.Object's overloaded comparison, which also reports a destroyed component
            // as null.
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            // contextIsNull is always true, so this reads as "result == true": the branch runs
            // only when a live OffMeshLink was supplied.
            if (result == contextIsNull)
            {

                // This cast cannot give null here, because the branch is entered only after the
                // same cast passed the check above.
                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                particlesystemOut.Value = context.particleSystem;

                // Success is signalled only after the output is set, so anything run from the
                // trigger sees the value just read rather than an old one.
                ActivateTrigger();

                return;
            }

            // Reached for a null input, a destroyed link and any object of another type, and all
            // three produce this one message.
            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }

    }
    /// <summary>
    /// Obsolete getter for gameObject, with the same check-and-branch shape as the particleSystem
    /// block; only the property read and the output slot differ.
    /// </summary>
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of OffMeshLink")]
    [VisualLogicBlock("gameObject", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [Obsolete]
    public class OffMeshLinkgameObjectGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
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
            bool contextIsNull = true;
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            if (result == contextIsNull)
            {

                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                // Component.gameObject is the GameObject the link sits on. The earlier check
                // already ensures the component exists, so this read needs no test of its own.
                gameobjectOut.Value = context.gameObject;

                ActivateTrigger();

                return;
            }

            // The property blocks use this shorter text, while the method blocks further down
            // report "OffMeshLink Instance is NULL", so matching on the message must allow for
            // both.
            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
    /// <summary>
    /// Reads tag, which on a component is the tag of the GameObject it is attached to.
    /// </summary>
    [VisualLogicBlockDescription("Return tag (String) property of OffMeshLink")]
    [VisualLogicBlock("tag", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [Obsolete]
    public class OffMeshLinktagGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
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
            bool contextIsNull = true;
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            if (result == contextIsNull)
            {

                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                tagOut.Value = context.tag;

                ActivateTrigger();

                return;
            }

            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
    /// <summary>
    /// Setter for tag. It writes the value on the supplied link and then forwards that link through
    /// OffMeshLinkOut, so a following block can keep working on it.
    /// </summary>
    [VisualLogicBlockDescription("Sets tag (String) property of OffMeshLink")]
    [VisualLogicBlock("tag", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Set")]
    [Obsolete]
    public class OffMeshLinktagSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        public Variable OffMeshLinkOut;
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
            bool contextIsNull = true;
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            if (result == contextIsNull)
            {

                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                // A null tagIn passes the string cast unchanged. A value of any other type makes
                // the cast throw, so In stops with neither trigger fired and OffMeshLinkOut left
                // as it was.
                context.tag = (string)tagIn.Value;

                // Assigned only after the tag write returns, so OffMeshLinkOut is set only on runs
                // where the write went through.
                OffMeshLinkOut.Value = context;

                ActivateTrigger();

                return;
            }

            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
    /// <summary>
    /// Reads name, which for a component is the name of its GameObject.
    /// </summary>
    [VisualLogicBlockDescription("Return name (String) property of OffMeshLink")]
    [VisualLogicBlock("name", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [Obsolete]
    public class OffMeshLinknameGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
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
            bool contextIsNull = true;
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            if (result == contextIsNull)
            {

                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                nameOut.Value = context.name;

                ActivateTrigger();

                return;
            }

            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
    /// <summary>
    /// Setter for name. Renaming through the component renames its GameObject, so the new name
    /// shows on every component of that object.
    /// </summary>
    [VisualLogicBlockDescription("Sets name (String) property of OffMeshLink")]
    [VisualLogicBlock("name", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Set")]
    [Obsolete]
    public class OffMeshLinknameSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable OffMeshLinkOut;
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
            bool contextIsNull = true;
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            if (result == contextIsNull)
            {

                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                // As with tag, null passes the cast, but any non-string value throws here before
                // OffMeshLinkOut is touched.
                context.name = (string)nameIn.Value;

                // The forwarded value is the same context that was just renamed, which lets a
                // following block read the new name straight back.
                OffMeshLinkOut.Value = context;

                ActivateTrigger();

                return;
            }

            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
    /// <summary>
    /// hideFlags is a flags enum, so the output can hold a combination of bits rather than a single
    /// named value.
    /// </summary>
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of OffMeshLink")]
    [VisualLogicBlock("hideFlags", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [Obsolete]
    public class OffMeshLinkhideFlagsGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
            bool contextIsNull = true;
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            if (result == contextIsNull)
            {

                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                hideflagsOut.Value = context.hideFlags;

                ActivateTrigger();

                return;
            }

            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
    /// <summary>
    /// Setter for hideFlags, following the same validate, write, forward and fire order as the
    /// other setters.
    /// </summary>
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of OffMeshLink")]
    [VisualLogicBlock("hideFlags", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Set")]
    [Obsolete]
    public class OffMeshLinkhideFlagsSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable OffMeshLinkOut;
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
            bool contextIsNull = true;
            bool result = OffMeshLinkIn.Value as OffMeshLink != null;
            if (result == contextIsNull)
            {

                OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

                // The input replaces all flags at once instead of adding to them. Example: with
                // HideInHierarchy already set, an input of NotEditable leaves only NotEditable, so
                // to add a flag, read the current value first and combine the two.
                context.hideFlags = (HideFlags)hideFlagsIn.Value;

                // Forwarded only after the new flags are written, so a later block reading
                // OffMeshLinkOut never sees this link before the change.
                OffMeshLinkOut.Value = context;

                ActivateTrigger();

                return;
            }

            errorMessage.Value = "OffMeshLink is NULL";
            ActivateTrigger("Error");
            return;
        }
    }
    /// <summary>
    /// Wraps GetComponent with a Type argument. Unlike the property blocks it tests context against
    /// null directly, which still uses Unity's null semantics.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("OffMeshLink.GetComponent()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponent", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    public class OffMeshLinkGetComponentDo : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Cast once and reused for both the null test and the call, instead of casting a
            // second time inside a branch.
            OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

            if (context == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // GetComponent returns null when the GameObject has no component of that type. That
            // still counts as success: result becomes null and the normal trigger fires, not
            // Error.
            result.Value = context.GetComponent((Type)typeIn.Value);
            // Echoes the argument so downstream blocks can see which type was asked for without a
            // separate link to the input.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same lookup as the block above, but by type name as a string; the numeric suffix keeps the
    /// two class names distinct.
    /// </summary>
    [VisualLogicBlockDescription("OffMeshLink.GetComponent()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponent", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    [Obsolete]
    public class OffMeshLinkGetComponentDo1 : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

            if (context == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // A name that matches nothing, such as a misspelled type name, also yields null and
            // takes the success path with result set to null.
            result.Value = context.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Wraps GetComponentInChildren for a single match, checked and echoed the same way as
    /// GetComponent.
    /// </summary>
    [VisualLogicBlockDescription("OffMeshLink.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    [Obsolete]
    public class OffMeshLinkGetComponentInChildrenDo : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

            if (context == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // Searches the link's own GameObject and then its descendants, and returns the first
            // match or null. This overload skips inactive children.
            result.Value = context.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Wraps GetComponentsInChildren without the includeInactive argument, so the lookup uses
    /// Unity's default of active objects only.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("OffMeshLink.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    public class OffMeshLinkGetComponentsInChildrenDo : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

            if (context == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // Returns every match on the GameObject and its active descendants as an array, which
            // is empty rather than null when nothing matches.
            result.Value = context.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Variant that adds includeInactive, with both arguments echoed to outputs of the same name.
    /// </summary>
    [VisualLogicBlockDescription("OffMeshLink.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [Obsolete]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    public class OffMeshLinkGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Passed straight to the lookup, where true widens the search to inactive descendants.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

            if (context == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // Example: a child disabled in the hierarchy is included in result when
            // includeInactive is true and left out when it is false.
            result.Value = context.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;

            // Both echoes are written after the lookup, so if the call throws, neither echo output
            // changes.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// Wraps GetComponents, the only array lookup here that stays on the link's own GameObject.
    /// </summary>
    [VisualLogicBlockDescription("OffMeshLink.GetComponents()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    public class OffMeshLinkGetComponentsDo : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            OffMeshLink context = OffMeshLinkIn.Value as OffMeshLink;

            if (context == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");

                return;
            }

            // Collects every component of the given type on this GameObject but not on its
            // children. There may be several, or none, in which case the array is empty.
            result.Value = context.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            // An empty result still fires the success trigger, so a caller that needs a component
            // must check the array length itself.
            ActivateTrigger();
        }
    }

}
