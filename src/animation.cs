/*
 * Exposes properties of a Unity Animation component as visual logic blocks: one getter block per
 * property and one setter block for enabled. Each block reads its component from AnimationIn and
 * checks it for null. On failure it writes a fixed message to errorMessage, fires the Error
 * trigger and returns. On success it copies the property into its outgoing variable and fires an
 * unnamed trigger; the setter instead writes enabledIn into the component and passes the same
 * component on through AnimationOut. Triggers are registered in OnInitializeDefaultData, In is the
 * entry point, and the blocks share no state with one another.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for Animation.enabled, whose Boolean value leaves through enabledOut; the
    /// Obsolete attribute makes the compiler warn wherever this class is referenced in code.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Animation")]
    [VisualLogicBlock("enabled", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationenabledGet : LogicBlock
    {
        /// <summary>
        /// Holds the component to read. Unlike the two outputs below it has no Parameter attribute,
        /// and In accepts its value only if that value is an Animation.
        /// </summary>
        public Variable AnimationIn;
		
		
        /// <summary>
        /// Written only on the success path, so after an Error run it keeps whatever value it held
        /// before.
        /// </summary>
        [Parameter(VariableType.Outgoing, typeof(Boolean), Name="enabled")]
        public Variable enabledOut;
		
        /// <summary>
        /// Written only on the failure path, always with the same fixed text; a later successful
        /// run does not clear it.
        /// </summary>
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Registers the two output trigger names this block uses. In names "Error" explicitly,
        /// while the success path calls ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        /// <summary>
        /// Entry point: resolves the component, then takes exactly one of two paths, and each path
        /// ends in a single trigger call.
        /// </summary>
        [EntryTrigger]
        public void In ()
        {
            // valid is never reassigned, so it stays true and serves only the comparison in the
            // else-if below.
            bool valid = true;
            // The as cast gives null both when the variable holds null and when it holds an object
            // of another type, so a wrongly typed input takes the Error path with the same
            // message.
            Animation animation = AnimationIn.Value as Animation;
            // Because animation is statically typed as a Unity object, this uses Unity's
            // overloaded inequality, so a component that has already been destroyed also counts as
            // null here.
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                // The message is stored before the trigger is activated, so it is already in place
                // when the Error trigger fires.
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                // Leaves In at once; no output variable is written on this path.
                return;
            } else if(isNotNull == valid) {
            // This branch runs only when isNotNull is true, and valid is always true, so the
            // else-if condition holds every time it is checked and every non-null component
            // reaches this read.
            enabledOut.Value = animation.enabled;
                // Fired with no trigger name, unlike the Error path. The output was written just
                // above, so it is set by the time this fires.
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Setter block: writes enabledIn into the component's enabled property, then hands the same
    /// component on so the graph can keep working with it after the change.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Animation")]
    [VisualLogicBlock("enabled", "UnityEngine/Animation", ParentName="[Inherited] Animation Set")]
    public class AnimationenabledSet : LogicBlock
    {
        /// <summary>
        /// Component to modify. The reference read from it is later copied unchanged into
        /// AnimationOut.
        /// </summary>
        public Variable AnimationIn;
		
		
        /// <summary>
        /// Read only after the null check passes, and its value is cast straight to Boolean.
        /// </summary>
        [Parameter(VariableType.Incoming, typeof(Boolean), Name="enabled")]
        public Variable enabledIn;
		
        /// <summary>
        /// Receives the same object that was read from AnimationIn, not a copy, because Animation
        /// is a reference type; it is set only on the success path.
        /// </summary>
        public Variable AnimationOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Same two trigger names as the getters, so a setter can be wired in the graph the same
        /// way.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            // A null or wrongly typed AnimationIn stops the block before enabledIn is read, so the
            // component is never written on the Error path.
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // If enabledIn does not hold a boxed Boolean, this cast throws instead of taking the
            // Error path, because only the component is checked beforehand.
            animation.enabled = (Boolean)enabledIn.Value;
            // Set after the property write, so downstream blocks get the component in its updated
            // state. Example: with enabledIn true and a disabled component, enabled becomes true
            // first and AnimationOut then refers to that same component.
            AnimationOut.Value = animation;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the component's transform. Apart from the property read and the output variable,
    /// In follows the same null check and trigger order as the enabled getter.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("transform", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Animation")]
    public class AnimationtransformGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(Transform), Name="transform")]
        public Variable transformOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Only the Animation is checked; the transform reference is copied out without a null
            // check of its own.
            transformOut.Value = animation.transform;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the rigidbody property. If the property returns null, rigidbodyOut receives null
    /// and the success trigger still fires, because nothing checks the value after the read.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Animation")]
    [VisualLogicBlock("rigidbody", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationrigidbodyGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(Rigidbody), Name="rigidbody")]
        public Variable rigidbodyOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Whatever the property returns, null included, becomes the output value.
            rigidbodyOut.Value = animation.rigidbody;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the camera property. Its output field, like AnimationIn, has no Parameter
    /// attribute, while the other getters declare a typed output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("camera", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of Animation")]
    public class AnimationcameraGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        /// <summary>
        /// Declared as a plain Variable, so no Camera type is recorded here; In stores whatever
        /// animation.camera returns.
        /// </summary>
        public Variable cameraOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Reached only with a non-null component, as in every getter of this file.
            cameraOut.Value = animation.camera;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the light property, typed Light on its output parameter.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return light (Light) property of Animation")]
    [VisualLogicBlock("light", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationlightGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(Light), Name="light")]
        public Variable lightOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // The light reference is passed on unchecked; only the component itself was tested for
            // null above.
            lightOut.Value = animation.light;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Reads the animation property of the Animation component itself, so input and output share a
    /// type and the result can feed the AnimationIn of another block here.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return animation (Animation) property of Animation")]
    [VisualLogicBlock("animation", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationanimationGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(Animation), Name="animation")]
        public Variable animationOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // The value read here is exposed through animationOut, which is declared with type
            // Animation.
            animationOut.Value = animation.animation;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the constantForce property. The C# field name and the Name string of its
    /// Parameter attribute differ in letter case.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("constantForce", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Animation")]
    public class AnimationconstantForceGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(ConstantForce), Name="constantForce")]
        public Variable constantforceOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // The value is written before ActivateTrigger, which keeps the same order as the other
            // getters.
            constantforceOut.Value = animation.constantForce;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the renderer property, exposed as a Renderer output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Animation")]
    [VisualLogicBlock("renderer", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationrendererGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(Renderer), Name="renderer")]
        public Variable rendererOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Copied without its own null check, so a missing renderer reaches downstream blocks
            // as null on the success path.
            rendererOut.Value = animation.renderer;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the audio property; its output parameter is typed AudioSource, not a type named
    /// after the property.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Animation")]
    [VisualLogicBlock("audio", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationaudioGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(AudioSource), Name="audio")]
        public Variable audioOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Same success order as the other getters: write the output, then fire the unnamed
            // trigger.
            audioOut.Value = animation.audio;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the guiText property, typed GUIText on its output parameter.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of Animation")]
    [VisualLogicBlock("guiText", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationguiTextGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(GUIText), Name="guiText")]
        public Variable guitextOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Reached only after the component passes the null check; the result itself is not
            // checked.
            guitextOut.Value = animation.guiText;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the networkView property, exposed as a NetworkView output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("networkView", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Animation")]
    public class AnimationnetworkViewGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(NetworkView), Name="networkView")]
        public Variable networkviewOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // The reference is passed on as returned, null included.
            networkviewOut.Value = animation.networkView;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the guiTexture property, typed GUITexture on its output parameter.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Animation")]
    [VisualLogicBlock("guiTexture", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationguiTextureGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(GUITexture), Name="guiTexture")]
        public Variable guitextureOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Output is written before the trigger, so it is set when downstream blocks run.
            guitextureOut.Value = animation.guiTexture;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the collider property, exposed as a Collider output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("collider", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of Animation")]
    public class AnimationcolliderGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(Collider), Name="collider")]
        public Variable colliderOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Only the component was tested above; a null collider is passed on unchanged and the
            // success trigger still fires.
            colliderOut.Value = animation.collider;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the hingeJoint property, typed HingeJoint on its output parameter.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Animation")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationhingeJointGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // Same pattern as the other getters: the value is copied out, then the unnamed trigger
            // fires.
            hingejointOut.Value = animation.hingeJoint;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the particleEmitter property, exposed as a ParticleEmitter output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Animation")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationparticleEmitterGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // The returned reference is stored without a null check of its own.
            particleemitterOut.Value = animation.particleEmitter;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the particleSystem property. It is the only class here without an Obsolete
    /// attribute, so referencing it in code raises no obsolete warning.
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Animation")]
    [VisualLogicBlock("particleSystem", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    public class AnimationparticleSystemGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            // Unity's null comparison applies here too, so a destroyed component also routes to
            // Error.
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // The particleSystem reference is copied out as returned, with no further check.
            particlesystemOut.Value = animation.particleSystem;
                ActivateTrigger ();
            }
        }        
    }
    /// <summary>
    /// Getter for the gameObject property, exposed as a GameObject output.
    /// </summary>
    [Obsolete()]
    [VisualLogicBlock("gameObject", "UnityEngine/Animation", ParentName="[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of Animation")]
    public class AnimationgameObjectGet : LogicBlock
    {
        public Variable AnimationIn;
		
		
        [Parameter(VariableType.Outgoing, typeof(GameObject), Name="gameObject")]
        public Variable gameobjectOut;
		
        [Parameter(VariableType.Outgoing, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        [EntryTrigger]
        public void In ()
        {
            bool valid = true;
            Animation animation = AnimationIn.Value as Animation;
            // A missing input, a wrongly typed input and a destroyed component all fail this same
            // test and share one error message.
            bool isNotNull = animation != null;
            if ( !isNotNull ) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger ("Error");
                return;
            } else if(isNotNull == valid) {
            // With a non-null component this copies out its gameObject reference, and the success
            // trigger follows.
            gameobjectOut.Value = animation.gameObject;
                ActivateTrigger ();
            }
        }        
    }
}
