/*
 * Exposes single reads and writes of AudioReverbZone properties as visual logic blocks, one class
 * per property and direction, each grouped under a Get or Set parent name in the
 * UnityEngine/AudioReverbZone category. Every block registers an Exit and an Error output trigger
 * during default-data setup, then does all its work in the one call made when its entry trigger
 * fires. In casts the zone input with as; an empty or wrong-typed input writes a fixed message to
 * the error output and fires Error, while a valid zone is either read into the value output or
 * written from the value input. Set blocks pass the same zone instance on to their zone output, so
 * several Set blocks can be chained on one object.
 */
using System;using UnityEngine;using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    /// <summary>LFReference</summary>
    [VisualLogicBlock("LFReference", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets LFReference (Single) property of AudioReverbZone")]
    public class AudioReverbZoneLFReferenceSet:LogicBlock{
     /// <summary>
     /// Zone the block acts on; In requires its Value to be an AudioReverbZone, and anything else,
     /// including nothing at all, sends the call down the Error path.
     /// </summary>
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// New LFReference value; In converts it with an explicit Single cast, and that cast sits
     /// outside the null check, so a value the cast rejects throws out of In instead of reaching
     /// the Error trigger.
     /// </summary>
     public Variable LFReferenceIn;
     /// <summary>
     /// Receives the same zone that came in, written only after the property has been set, so a
     /// block wired to this output sees the updated value rather than the old one.
     /// </summary>
     public Variable AudioReverbZoneOut;
        /// <summary>
        /// Holds the text of the last failure; it is written only on the null path and is never
        /// cleared on success, so it can still show an older message after a later call succeeds.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
     
        /// <summary>
        /// Declares the two outgoing triggers; In fires Error when the zone is missing and the
        /// parameterless trigger otherwise, so a call that does not throw fires exactly one of
        /// them.
        /// </summary>
        public override void OnInitializeDefaultData() 
        {
            // Registered by name here, while the success path of In calls ActivateTrigger with no
            // name at all.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// All work happens in this one call; the block keeps no state between calls apart from
        /// what is left in its Variable fields.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // as yields null both when the input holds nothing and when it holds an object of some
            // other type, so both cases land in the same Error branch with the same message.
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            // UnityEngine.Object overloads ==, so a zone whose component has been destroyed also
            // compares equal to null here and takes the Error path instead of failing later on
            // property access.
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                // Fired only after the message is stored, so a block wired to Error finds the
                // message output already filled when it runs.
                ActivateTrigger("Error");
                // Returning here keeps the success trigger from firing as well; without it, a
                // failed call would fire both triggers and then fault on the null zone.
                return;
            }
            
            {
                // The input is assigned as-is with no range check, so whatever the cast yields,
                // for example 0 or a negative number, goes straight to the component.
                thisAudioReverbZone.LFReference =  (Single)LFReferenceIn.Value;
                AudioReverbZoneOut.Value = thisAudioReverbZone;
                // Fired last, after both the property and the zone output are in place, so
                // whatever follows sees the finished state.
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return roomRolloffFactor (Single) property of AudioReverbZone</summary>
    [VisualLogicBlock("roomRolloffFactor", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return roomRolloffFactor (Single) property of AudioReverbZone")]
    public class AudioReverbZoneroomRolloffFactorGet:LogicBlock{
     /// <summary>
     /// Same zone input and null handling as the Set blocks, but a Get block has no value input and
     /// no zone output.
     /// </summary>
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Filled with the value read at the moment In runs; it is not refreshed afterward, so it goes
     /// stale if roomRolloffFactor is changed later.
     /// </summary>
     public Variable roomrollofffactorOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // The getter runs only after the null check, so it is never called on a missing or
                // destroyed zone.
                roomrollofffactorOut.Value = thisAudioReverbZone.roomRolloffFactor;
                ActivateTrigger();
            }
        }
    }
    /// <summary>roomRolloffFactor</summary>
    [VisualLogicBlock("roomRolloffFactor", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets roomRolloffFactor (Single) property of AudioReverbZone")]
    public class AudioReverbZoneroomRolloffFactorSet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Value for roomRolloffFactor, converted with the same uncaught explicit Single cast as the
     /// other Set blocks.
     /// </summary>
     public Variable roomRolloffFactorIn;
     public Variable AudioReverbZoneOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // If the cast throws, neither the property, the zone output nor any trigger is
                // touched; the property write and the pass-through happen only together.
                thisAudioReverbZone.roomRolloffFactor =  (Single)roomRolloffFactorIn.Value;
                AudioReverbZoneOut.Value = thisAudioReverbZone;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return diffusion (Single) property of AudioReverbZone</summary>
    [VisualLogicBlock("diffusion", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return diffusion (Single) property of AudioReverbZone")]
    public class AudioReverbZonediffusionGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Receives the diffusion reading; unlike the inherited getters further down, this output
     /// field carries no Parameter attribute.
     /// </summary>
     public Variable diffusionOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Stored before the trigger fires, so a block chained from the success trigger can
                // use the reading at once.
                diffusionOut.Value = thisAudioReverbZone.diffusion;
                ActivateTrigger();
            }
        }
    }
    /// <summary>diffusion</summary>
    [VisualLogicBlock("diffusion", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets diffusion (Single) property of AudioReverbZone")]
    public class AudioReverbZonediffusionSet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Value for diffusion; an empty input or one the Single cast rejects throws before the zone
     /// output is written.
     /// </summary>
     public Variable diffusionIn;
     public Variable AudioReverbZoneOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // The change is made in place on the component instance, so every other block
                // holding the same zone sees the new diffusion from then on.
                thisAudioReverbZone.diffusion =  (Single)diffusionIn.Value;
                AudioReverbZoneOut.Value = thisAudioReverbZone;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return density (Single) property of AudioReverbZone</summary>
    [VisualLogicBlock("density", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return density (Single) property of AudioReverbZone")]
    public class AudioReverbZonedensityGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Receives the density reading taken during the most recent successful call.
     /// </summary>
     public Variable densityOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // The getter runs once per call; two density Get blocks on the same zone fired at
                // different times can output different values if a Set ran between them.
                densityOut.Value = thisAudioReverbZone.density;
                ActivateTrigger();
            }
        }
    }
    /// <summary>density</summary>
    [VisualLogicBlock("density", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets density (Single) property of AudioReverbZone")]
    public class AudioReverbZonedensitySet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Value for density, subject to the same explicit Single cast as every other Set block here.
     /// </summary>
     public Variable densityIn;
     public Variable AudioReverbZoneOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                thisAudioReverbZone.density =  (Single)densityIn.Value;
                // Passing the input zone through lets this block feed another Set, for example
                // diffusion and then density, without wiring the zone source a second time.
                AudioReverbZoneOut.Value = thisAudioReverbZone;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return enabled (Boolean) property of AudioReverbZone</summary>
    [Obsolete]
    [VisualLogicBlock("enabled", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of AudioReverbZone")]
    public class AudioReverbZoneenabledGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Declared with a Boolean output type and the display name enabled, while the zone-specific
     /// outputs above carry no Parameter attribute.
     /// </summary>
     [Parameter(VariableType.Output, typeof(Boolean), Name = "enabled")]
     public Variable enabledOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // enabled is defined on the component's Behaviour base class rather than on
                // AudioReverbZone itself, which is why this block sits under the [Inherited]
                // parent name.
                enabledOut.Value = thisAudioReverbZone.enabled;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Sets enabled (Boolean) property of AudioReverbZone</summary>
    [Obsolete]
    [VisualLogicBlock("enabled", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioReverbZone")]
    public class AudioReverbZoneenabledSet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Boolean input; the explicit cast in In requires it to hold a Boolean, and null or any other
     /// type throws out of In.
     /// </summary>
     [Parameter(VariableType.Input, typeof(Boolean), Name = "enabled")]
     public Variable enabledIn;
     public Variable AudioReverbZoneOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Setting false switches the component off while leaving it attached; the zone
                // still goes to the output and the success trigger still fires either way.
                thisAudioReverbZone.enabled =  (Boolean)enabledIn.Value;
                AudioReverbZoneOut.Value = thisAudioReverbZone;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return transform (Transform) property of AudioReverbZone</summary>
    [VisualLogicBlock("transform", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return transform (Transform) property of AudioReverbZone")]
    public class AudioReverbZonetransformGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Typed as Transform by its Parameter attribute; the value comes from the zone's GameObject.
     /// </summary>
     [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
     public Variable transformOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Every component on a GameObject shares that object's Transform, so this output
                // matches what any other component on the same object would give.
                transformOut.Value = thisAudioReverbZone.transform;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return rigidbody (Rigidbody) property of AudioReverbZone</summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioReverbZone")]
    public class AudioReverbZonerigidbodyGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Typed as Rigidbody; only the zone input is null-checked, never this result.
     /// </summary>
     [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
     public Variable rigidbodyOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Whatever the inherited rigidbody property returns is written as-is; when no such
                // component is there, the success trigger still fires, because the only check in
                // this block is on the zone itself.
                rigidbodyOut.Value = thisAudioReverbZone.rigidbody;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return camera (Camera) property of AudioReverbZone</summary>
    [VisualLogicBlock("camera", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of AudioReverbZone")]
    public class AudioReverbZonecameraGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Output for the camera reading; like the zone-specific outputs and unlike its inherited
     /// neighbours, it has no Parameter attribute.
     /// </summary>
     public Variable cameraOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Follows the rigidbody getter: a missing camera result does not divert the call
                // to Error.
                cameraOut.Value = thisAudioReverbZone.camera;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return light (Light) property of AudioReverbZone</summary>
    [Obsolete]
    [VisualLogicBlock("light", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return light (Light) property of AudioReverbZone")]
    public class AudioReverbZonelightGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Typed as Light by its Parameter attribute.
     /// </summary>
     [Parameter(VariableType.Output, typeof(Light), Name = "light")]
     public Variable lightOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // The result is written without any check, so an empty lookup still ends on the
                // success trigger.
                lightOut.Value = thisAudioReverbZone.light;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return animation (Animation) property of AudioReverbZone</summary>
    [VisualLogicBlock("animation", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of AudioReverbZone")]
    public class AudioReverbZoneanimationGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Typed as Animation by its Parameter attribute.
     /// </summary>
     [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
     public Variable animationOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Read after the zone check only; no further validation happens before the success
                // trigger.
                animationOut.Value = thisAudioReverbZone.animation;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return constantForce (ConstantForce) property of AudioReverbZone</summary>
    [Obsolete]
    [VisualLogicBlock("constantForce", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioReverbZone")]
    public class AudioReverbZoneconstantForceGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// The field is spelled constantforceOut while its Parameter Name keeps the casing
     /// constantForce.
     /// </summary>
     [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
     public Variable constantforceOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Same unchecked pass-through of the inherited property as the other [Inherited]
                // getters.
                constantforceOut.Value = thisAudioReverbZone.constantForce;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return renderer (Renderer) property of AudioReverbZone</summary>
    [VisualLogicBlock("renderer", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of AudioReverbZone")]
    public class AudioReverbZonerendererGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Typed as Renderer by its Parameter attribute.
     /// </summary>
     [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
     public Variable rendererOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // As with the other inherited getters, an absent result still ends on the success
                // trigger.
                rendererOut.Value = thisAudioReverbZone.renderer;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return audio (AudioSource) property of AudioReverbZone</summary>
    [VisualLogicBlock("audio", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioReverbZone")]
    public class AudioReverbZoneaudioGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Typed as AudioSource; the Parameter Name audio matches the property that is read.
     /// </summary>
     [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
     public Variable audioOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Returns the AudioSource lookup from the zone's own object, passed on unchecked
                // like the other inherited reads.
                audioOut.Value = thisAudioReverbZone.audio;
                ActivateTrigger();
            }
        }
    }
    /// <summary>Return guiText (GUIText) property of AudioReverbZone</summary>
    [VisualLogicBlock("guiText", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioReverbZone")]
    public class AudioReverbZoneguiTextGet:LogicBlock{
     public Variable AudioReverbZoneIn;
     /// <summary>
     /// Typed as GUIText by its Parameter attribute; the value itself is written untyped through
     /// Value.
     /// </summary>
     [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
     public Variable guitextOut;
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
            AudioReverbZone thisAudioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
            
            if(thisAudioReverbZone == null)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            {
                // Last of the inherited getters; like the others, it writes the result before the
                // success trigger fires and never routes an empty lookup to Error.
                guitextOut.Value = thisAudioReverbZone.guiText;
                ActivateTrigger();
            }
        }
    }
}
