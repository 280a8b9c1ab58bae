/*
 * Exposes the properties of a UnityEngine GUITexture to a visual logic graph: one block per
 * readable property, plus one block that writes the enabled flag. Every block runs the same path
 * when its entry trigger fires. It reads GUITextureIn and casts it to GUITexture. On a null or
 * failed cast it writes a fixed message to errorMessage and fires "Error". Otherwise a getter
 * copies one property into its output variable, the setter assigns enabled and passes the instance
 * on, and the block fires the parameterless ActivateTrigger. The blocks share no state; each works
 * only on its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The first VisualLogicBlock argument is the property name shown on the block and the second
    /// its category path. ParentName groups every getter in this file under one "Get" entry, while
    /// the setter at the end uses a separate "Set" parent. Obsolete makes the compiler warn
    /// wherever this class is referenced from code.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return transform (Transform) property of GUITexture")]
    [Obsolete]
    public class GUITexturetransformGet : LogicBlock
    {
        /// <summary>
        /// The object to read from. The cast in In treats any value that is not a GUITexture the
        /// same as null.
        /// </summary>
        public Variable GUITextureIn;

        /// <summary>
        /// Written only on the success path, so after an Error it keeps whatever value it held from
        /// an earlier run.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
        public Variable transformOut;

        /// <summary>
        /// Written only on the failure path, with fixed text. A later successful run does not clear
        /// it, so a graph must rely on which trigger fired rather than on this being empty.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two named outputs a graph can wire to. In fires "Error" by name, so that
        /// string must match the one registered here exactly.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A constant compared against errorOccurred below; it never changes between calls.
            const bool passed = true;
            bool errorOccurred;
            // The as cast yields null both when Value is null and when it holds some other type,
            // so both cases take the error branch instead of throwing.
            GUITexture inst = GUITextureIn.Value as GUITexture;
            // Because inst is typed as a UnityEngine object, this comparison uses Unity's
            // overloaded equality, which also reports true for an object that has already been
            // destroyed.
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                // Returning right after firing Error means no output variable is written and the
                // success trigger cannot fire in the same call.
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This is reached only when errorOccurred is false, so false != true evaluates to true
            // and the branch runs on every call that got past the null check.
            if (errorOccurred != passed)
            {
                // The property value is stored as returned. If Unity returns null because no such
                // component is attached, null is written and the block still takes the success
                // path.
                transformOut.Value = inst.transform;
                // The parameterless overload is the success exit. Each call fires exactly one
                // trigger, either this one or Error above.
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Same check-then-copy shape as the transform block; only the output variable and the property
    /// read differ. A change to the error handling has to be repeated in each block in this file to
    /// keep them consistent.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GUITexture")]
    [Obsolete]
    public class GUITexturerigidbodyGet : LogicBlock
    {
        public Variable GUITextureIn;

        /// <summary>
        /// The Parameter attribute declares Rigidbody as the type the editor shows for this output.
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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // A GUITexture whose GameObject has no Rigidbody still succeeds, and whatever the
                // property returns, null included, lands in rigidbodyOut.
                rigidbodyOut.Value = inst.rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Reads the camera property; the null test, error message and trigger order match the other
    /// getters.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return camera (Camera) property of GUITexture")]
    [Obsolete]
    public class GUITexturecameraGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Written only after the null test, so inst is always a live GUITexture when
                // camera is read here.
                cameraOut.Value = inst.camera;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for the light property, grouped under the same "Get" parent.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return light (Light) property of GUITexture")]
    [Obsolete]
    public class GUITexturelightGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Copies the reference returned by light into lightOut, so later blocks reading
                // lightOut act on that same component.
                lightOut.Value = inst.light;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for the animation property; its output is declared as Animation below.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return animation (Animation) property of GUITexture")]
    [Obsolete]
    public class GUITextureanimationGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // No check is made on the returned value, so a missing Animation component reaches
                // animationOut as null rather than firing Error.
                animationOut.Value = inst.animation;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for constantForce. The output field is named constantforceOut, while the editor name
    /// in the attribute keeps the property's own casing.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GUITexture")]
    [Obsolete]
    public class GUITextureconstantForceGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Error fires only for a missing GUITexture, never for a missing ConstantForce on
                // its GameObject.
                constantforceOut.Value = inst.constantForce;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for the renderer property, declared with Renderer as its output type.
    /// </summary>
    [VisualLogicBlock("renderer", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return renderer (Renderer) property of GUITexture")]
    [Obsolete]
    public class GUITexturerendererGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // A graph that needs to tell success from "no renderer" must test rendererOut
                // itself, since both paths fire the same success trigger.
                rendererOut.Value = inst.renderer;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// The property is named audio, but the declared output type is AudioSource.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return audio (AudioSource) property of GUITexture")]
    [Obsolete]
    public class GUITextureaudioGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Writes the AudioSource reference returned by audio, or null when the property
                // yields none.
                audioOut.Value = inst.audio;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Reads guiText; the output is typed GUIText, a different component type from the GUITexture
    /// input.
    /// </summary>
    [VisualLogicBlock("guiText", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return guiText (GUIText) property of GUITexture")]
    [Obsolete]
    public class GUITextureguiTextGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Unlike the setter block, this does not pass inst on; only the property value
                // leaves the block.
                guitextOut.Value = inst.guiText;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for networkView, declared with NetworkView as its output type.
    /// </summary>
    [VisualLogicBlock("networkView", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return networkView (NetworkView) property of GUITexture")]
    [Obsolete]
    public class GUITexturenetworkViewGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Only reached after the null test above, so networkView is never read through a
                // null reference.
                networkviewOut.Value = inst.networkView;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// The output is declared with the same type as the input, so guitextureOut can feed another
    /// block's GUITextureIn directly.
    /// </summary>
    [VisualLogicBlock("guiTexture", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUITexture")]
    [Obsolete]
    public class GUITextureguiTextureGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Reads the guiTexture property of the incoming instance and stores whatever
                // object it returns.
                guitextureOut.Value = inst.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for the collider property, declared with Collider as its output type.
    /// </summary>
    [VisualLogicBlock("collider", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return collider (Collider) property of GUITexture")]
    [Obsolete]
    public class GUITexturecolliderGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // A GameObject with no collider still produces the success trigger, with whatever
                // collider returns in colliderOut.
                colliderOut.Value = inst.collider;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for the hingeJoint property, declared with HingeJoint as its output type.
    /// </summary>
    [VisualLogicBlock("hingeJoint", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of GUITexture")]
    [Obsolete]
    public class GUITexturehingeJointGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // As with the other component getters, any null returned here is not turned into
                // an Error.
                hingejointOut.Value = inst.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Block for particleEmitter, declared with ParticleEmitter as its output type.
    /// </summary>
    [VisualLogicBlock("particleEmitter", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GUITexture")]
    [Obsolete]
    public class GUITextureparticleEmitterGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Runs only after errorOccurred has been found false, and stores the property
                // result unchanged.
                particleemitterOut.Value = inst.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// This block carries no Obsolete attribute, so referencing it from code does not produce the
    /// warning the other blocks in this file do.
    /// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GUITexture")]
    public class GUITextureparticleSystemGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // The output is declared as ParticleSystem; the value comes from the
                // particleSystem property of inst without further checks.
                particlesystemOut.Value = inst.particleSystem;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// Returns the GameObject the GUITexture is attached to, which a graph can then hand to blocks
    /// expecting a GameObject.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return gameObject (GameObject) property of GUITexture")]
    [Obsolete]
    public class GUITexturegameObjectGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // Once inst has passed the null test this reads the object it belongs to, so the
                // value written is the GUITexture's own GameObject.
                gameobjectOut.Value = inst.gameObject;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// The tag output is declared with type String, the same type as errorMessage.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get"), VisualLogicBlockDescription("Return tag (String) property of GUITexture")]
    [Obsolete]
    public class GUITexturetagGet : LogicBlock
    {
        public Variable GUITextureIn;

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
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // The string is copied as returned; for example an object left with Unity's
                // default tag writes "Untagged".
                tagOut.Value = inst.tag;
                ActivateTrigger();
                return;
            }
        }
    }


    /// <summary>
    /// The only setter in this file, listed under the "Set" parent rather than the "Get" one.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set"), VisualLogicBlockDescription("Sets enabled (Boolean) property of GUITexture")]
    [Obsolete]
    public class GUITextureenabledSet : LogicBlock
    {
        public Variable GUITextureIn;

        /// <summary>
        /// The new value for enabled, declared as Boolean for the editor.
        /// </summary>
        [Parameter(VariableType.In, typeof(Boolean), Name = "enabled")]
        public Variable enabledIn;

        /// <summary>
        /// Receives the same instance that came in, so a graph can chain further blocks on the
        /// object it just changed.
        /// </summary>
        public Variable GUITextureOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The setter registers the same two outputs as the getters, so callers wire it the same
        /// way.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool passed = true;
            bool errorOccurred;
            GUITexture inst = GUITextureIn.Value as GUITexture;
            errorOccurred = (inst == null);
            if (errorOccurred)
            {
                errorMessage.Value = "GUITexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (errorOccurred != passed)
            {
                // The unboxing cast needs Value to hold a boxed bool. Null throws
                // NullReferenceException and any other type throws InvalidCastException, before
                // GUITextureOut is written or any trigger fires. A value of false disables the
                // component.
                inst.enabled = (Boolean)enabledIn.Value;
                // Assigned after enabled is set, so a downstream block reading GUITextureOut sees
                // the updated state.
                GUITextureOut.Value = inst;
                // Fires the success exit only after both the property write and the pass-through
                // have completed.
                ActivateTrigger();
                return;
            }
        }
    }
}
