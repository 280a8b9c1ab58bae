/*
 * Exposes properties of a Unity WheelCollider to a visual logic graph, with one LogicBlock
 * subclass per property. Each block runs the same way: OnInitializeDefaultData registers the
 * "Exit" and "Error" output triggers, then the In entry trigger casts WheelColliderIn to
 * WheelCollider. On success it copies one property into its own output variable and calls
 * ActivateTrigger with no argument; otherwise it writes a fixed message to errorMessage and fires
 * "Error". The blocks share no state, and each keeps only its own Variable fields. The last block
 * writes rather than reads: it assigns the collider's tag and passes the collider on through
 * WheelColliderOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{


    /// <summary>
    /// Getter for the collider's transform. Like every block here except the particleSystem getter,
    /// it carries ObsoleteAttribute, so code that names the type directly gets a compiler warning.
    /// The VisualLogicBlock attribute files it under "UnityEngine/WheelCollider" beside the other
    /// getters that share the "[Inherited] WheelCollider Get" parent.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of WheelCollider")]
    public class WheelCollidertransformGet : LogicBlock
    {
        /// <summary>
        /// Input slot that In expects to hold a WheelCollider; an empty slot or any other object
        /// type sends In down the error branch.
        /// </summary>
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
        public Variable transformOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the trigger names that In fires; the "Error" string here and the one in In
        /// must stay identical for the failure path to reach a registered trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null both when the input is empty and when it holds some other
            // type, so both cases land in the same branch.
            var componentOut = WheelColliderIn.Value as WheelCollider;
            // componentOut is statically a UnityEngine.Object subclass, so this test uses Unity's
            // overloaded equality, and a collider whose object has been destroyed also counts as
            // null here.
            if (componentOut != null)
            {
                // The output is assigned before the trigger fires, so blocks reached through that
                // trigger read this transform rather than a value left by an earlier run.
                transformOut.Value = componentOut.transform;
                ActivateTrigger();
            }
            else
            {
                // The text says NULL even when the input held an object of another type, because
                // the cast cannot tell the two cases apart. errorMessage is written only here, so
                // after a later success it still holds the earlier message.
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the rigidbody accessor. It follows the same cast, copy and trigger sequence as
    /// the transform block.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of WheelCollider")]
    public class WheelColliderrigidbodyGet : LogicBlock
    {
        public Variable WheelColliderIn;

        /// <summary>
        /// Declared as an Out parameter typed Rigidbody. It receives whatever the collider's
        /// rigidbody accessor returns, and that value is passed on unchecked.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Example: if the input holds a Rigidbody instead of a WheelCollider, the cast yields
            // null and the block reports the NULL message, even though the input was not empty.
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                rigidbodyOut.Value = componentOut.rigidbody;
                // Fires only after rigidbodyOut holds the new value; the error branch never
                // touches rigidbodyOut.
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the camera accessor, listed with the other inherited component shortcuts under
    /// the same parent group.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of WheelCollider")]
    public class WheelCollidercameraGet : LogicBlock
    {
        public Variable WheelColliderIn;

        public Variable cameraOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Only a WheelCollider instance passes this cast; a general Collider or other
            // Component in the slot does not.
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Whatever the camera accessor returns, including null, counts as success, and the
                // block takes the ActivateTrigger branch.
                cameraOut.Value = componentOut.camera;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the light accessor. The error branch and message match those of the other
    /// getters.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of WheelCollider")]
    public class WheelColliderlightGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(Light), Name = "light")]
        public Variable lightOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // A null light from the accessor is still reported through the success trigger;
                // only a missing or mistyped collider reaches "Error".
                lightOut.Value = componentOut.light;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the animation accessor.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of WheelCollider")]
    public class WheelCollideranimationGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
        public Variable animationOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // The value is stored as returned, with no check that the collider's object
                // actually has an Animation.
                animationOut.Value = componentOut.animation;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the constantForce accessor. Its output field is spelled constantforceOut, while
    /// the parameter name shown is "constantForce".
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of WheelCollider")]
    public class WheelColliderconstantForceGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Reads the accessor once per In call; nothing is cached between calls, so each
                // trigger sees the current state.
                constantforceOut.Value = componentOut.constantForce;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the renderer accessor.
    /// </summary>
    [VisualLogicBlock("renderer", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of WheelCollider")]
    public class WheelColliderrendererGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // The success branch sets only rendererOut; errorMessage keeps any value from an
                // earlier failure.
                rendererOut.Value = componentOut.renderer;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the audio accessor. The output is declared with type AudioSource, matching the
    /// type named in the block description.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of WheelCollider")]
    public class WheelCollideraudioGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Copies the reference as returned; a later change to the component is visible
                // through the same reference.
                audioOut.Value = componentOut.audio;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the guiText accessor.
    /// </summary>
    [VisualLogicBlock("guiText", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of WheelCollider")]
    public class WheelColliderguiTextGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // A null value from the accessor still counts as success here.
                guitextOut.Value = componentOut.guiText;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the networkView accessor.
    /// </summary>
    [VisualLogicBlock("networkView", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of WheelCollider")]
    public class WheelCollidernetworkViewGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Output assigned first, then the trigger fires, keeping the same ordering rule as
                // every getter here.
                networkviewOut.Value = componentOut.networkView;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the guiTexture accessor.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of WheelCollider")]
    public class WheelColliderguiTextureGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Any value from the accessor is passed through unchanged before the trigger
                // fires.
                guitextureOut.Value = componentOut.guiTexture;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the collider accessor, read from a WheelCollider instance.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of WheelCollider")]
    public class WheelCollidercolliderGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // The accessor's result goes out unchanged; the block adds no checks of its own.
                colliderOut.Value = componentOut.collider;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the hingeJoint accessor.
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of WheelCollider")]
    public class WheelColliderhingeJointGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // A null hingeJoint result still fires the success trigger, so downstream blocks
                // must handle an empty value themselves.
                hingejointOut.Value = componentOut.hingeJoint;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the particleEmitter accessor.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of WheelCollider")]
    public class WheelColliderparticleEmitterGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Stores the accessor's result and then fires the trigger, in that order.
                particleemitterOut.Value = componentOut.particleEmitter;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// The one block in this group without ObsoleteAttribute, so naming this type raises no
    /// compiler warning.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of WheelCollider")]
    public class WheelColliderparticleSystemGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Copies the particleSystem accessor's result and reports success no matter what
                // that result is.
                particlesystemOut.Value = componentOut.particleSystem;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the owning GameObject.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of WheelCollider")]
    public class WheelCollidergameObjectGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // A live component is always attached to a GameObject, so on this branch the
                // output is a real object and not null.
                gameobjectOut.Value = componentOut.gameObject;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Getter for the tag string of the collider's GameObject.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of WheelCollider")]
    public class WheelCollidertagGet : LogicBlock
    {
        public Variable WheelColliderIn;

        [Parameter(VariableType.Out, typeof(String), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // Unity reports an object with no assigned tag as "Untagged", so this branch
                // yields a string rather than null for a live collider.
                tagOut.Value = componentOut.tag;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
    /// <summary>
    /// Setter counterpart to the tag getter, grouped under the "[Inherited] WheelCollider Set"
    /// parent. It writes to the collider instead of reading from it.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set")]
    [ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of WheelCollider")]
    public class WheelCollidertagSet : LogicBlock
    {
        public Variable WheelColliderIn;

        /// <summary>
        /// New tag value. It is read only after the collider input passes the cast, so an empty
        /// collider input never touches this slot.
        /// </summary>
        [Parameter(VariableType.In, typeof(String), Name = "tag")]
        public Variable tagIn;

        /// <summary>
        /// Pass-through output that hands the changed collider on to later blocks. Nothing here
        /// writes it when the cast fails.
        /// </summary>
        public Variable WheelColliderOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same cast and destroyed-object rule as the getters: only a live WheelCollider
            // reaches the assignment.
            var componentOut = WheelColliderIn.Value as WheelCollider;
            if (componentOut != null)
            {
                // The explicit cast throws InvalidCastException if tagIn holds a non-string, while
                // null passes through the cast. Unity also throws when the tag name is not defined
                // in the project's tag list. Either exception leaves In before WheelColliderOut is
                // written or any trigger fires.
                componentOut.tag = (String)tagIn.Value;
                // Passes on the same collider reference that was just changed, so a following
                // block can act on it without reading WheelColliderIn again.
                WheelColliderOut.Value = componentOut;
                ActivateTrigger();
            }
            else
            {
                // On this branch WheelColliderOut is left as it was, so it may still hold a
                // collider from an earlier successful run.
                errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
