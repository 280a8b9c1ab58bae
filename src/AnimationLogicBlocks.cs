/*
 * Exposes properties of a Unity Animation component as visual logic blocks: one Get block per
 * property, and a Set block for all but isPlaying. Each block reads the component from
 * AnimationIn. A missing component writes a message and fires Error. Otherwise a getter copies the
 * property into its output variable, and a setter writes the cast input into the property and
 * passes the same component on through AnimationOut. Blocks share no state beyond their own
 * Variable fields, and each registers the Exit and Error triggers in OnInitializeDefaultData.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Getter block for Animation.clip; copies the component's clip reference into clipOut.
    /// </summary>
    [VisualLogicBlock("clip", "UnityEngine/Animation", ParentName = "Animation Get")]
    [VisualLogicBlockDescription("Return clip (AnimationClip) property of Animation")]
	public class AnimationclipGet : LogicBlock
	{
	    /// <summary>
	    /// AnimationIn carries the component in and clipOut the clip read from it; errorMessage is
	    /// written only on the null path.
	    /// </summary>
	    public Variable AnimationIn;        public Variable clipOut;        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two named output triggers; In fires Error by name and the other path
        /// through the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            // The != uses UnityEngine.Object's overloaded operator, so a destroyed component
            // counts as null too, as does a value the as cast turned into null.
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                // Fires Error and returns, so clipOut keeps whatever value it held before; it is
                // not cleared.
                ActivateTrigger("Error");
                return;
            }
            
            // After the early return the flag is always true here, so this branch runs for every
            // non-null component.
            if (animationEqulityResult == CheckingBool)
            {
                // Stores the reference as is. It may be null when no clip is assigned, and that
                // still leads to the normal trigger rather than Error.
                clipOut.Value = animation.clip;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Setter block for Animation.clip; writes clipIn into the component, then forwards that same
    /// component through AnimationOut for the next block.
    /// </summary>
    [VisualLogicBlock("clip", "UnityEngine/Animation", ParentName = "Animation Set")]
    [VisualLogicBlockDescription("Sets clip (AnimationClip) property of Animation")]
	public class AnimationclipSet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable clipIn;        public Variable AnimationOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                // Returns before clipIn is read, so its type is never checked on this path.
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // A reference cast: null passes and clears the clip, while a value of another type
                // throws and is not caught.
                animation.clip = (AnimationClip)clipIn.Value;
                // The same component instance that was just changed, not a copy.
                AnimationOut.Value = animation;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Getter block for Animation.playAutomatically; the bool is boxed into playautomaticallyOut.
    /// </summary>
    [VisualLogicBlock("playAutomatically", "UnityEngine/Animation", ParentName = "Animation Get")]
    [VisualLogicBlockDescription("Return playAutomatically (Boolean) property of Animation")]
	public class AnimationplayAutomaticallyGet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable playautomaticallyOut;        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            // The input must be the Animation component itself; a GameObject or any other
            // component gives null here and goes to Error.
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // The boxed bool is a snapshot; later changes to the component do not reach the
                // output until In runs again.
                playautomaticallyOut.Value = animation.playAutomatically;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Setter block for Animation.playAutomatically, with the same null check and component
    /// pass-through as the clip setter.
    /// </summary>
    [VisualLogicBlock("playAutomatically", "UnityEngine/Animation", ParentName = "Animation Set")]
    [VisualLogicBlockDescription("Sets playAutomatically (Boolean) property of Animation")]
	public class AnimationplayAutomaticallySet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable playAutomaticallyIn;        public Variable AnimationOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // Unboxing to Boolean: null or any non-bool value throws here, after the null
                // check has passed, so Error is not fired for it.
                animation.playAutomatically = (Boolean)playAutomaticallyIn.Value;
                // Written only after the assignment succeeds, so a throw above leaves AnimationOut
                // unchanged.
                AnimationOut.Value = animation;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Getter block for Animation.wrapMode; the enum value is boxed as WrapMode into wrapmodeOut.
    /// </summary>
    [VisualLogicBlock("wrapMode", "UnityEngine/Animation", ParentName = "Animation Get")]
    [VisualLogicBlockDescription("Return wrapMode (WrapMode) property of Animation")]
	public class AnimationwrapModeGet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable wrapmodeOut;        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // The boxed value keeps its WrapMode type, so a later (WrapMode) cast on
                // wrapmodeOut unboxes it directly.
                wrapmodeOut.Value = animation.wrapMode;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Setter block for Animation.wrapMode; forwards the component after writing.
    /// </summary>
    [VisualLogicBlock("wrapMode", "UnityEngine/Animation", ParentName = "Animation Set")]
    [VisualLogicBlockDescription("Sets wrapMode (WrapMode) property of Animation")]
	public class AnimationwrapModeSet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable wrapModeIn;        public Variable AnimationOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // The cast unboxes. A null wrapModeIn throws NullReferenceException and an
                // unrelated type throws InvalidCastException; neither is caught here.
                animation.wrapMode = (WrapMode)wrapModeIn.Value;
                AnimationOut.Value = animation;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Getter block for Animation.isPlaying, a read-only flag sampled at the moment In runs.
    /// </summary>
    [VisualLogicBlock("isPlaying", "UnityEngine/Animation", ParentName = "Animation Get")]
    [VisualLogicBlockDescription("Return isPlaying (Boolean) property of Animation")]
	public class AnimationisPlayingGet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable isplayingOut;        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // A snapshot: later play or stop calls do not update isplayingOut until In runs
                // again.
                isplayingOut.Value = animation.isPlaying;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Getter block for Animation.animatePhysics; the bool is boxed into animatephysicsOut.
    /// </summary>
    [VisualLogicBlock("animatePhysics", "UnityEngine/Animation", ParentName = "Animation Get")]
    [VisualLogicBlockDescription("Return animatePhysics (Boolean) property of Animation")]
	public class AnimationanimatePhysicsGet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable animatephysicsOut;        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // Read only after the null check, so the property is never touched on a null or
                // destroyed component.
                animatephysicsOut.Value = animation.animatePhysics;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Setter block for Animation.animatePhysics. Error covers only a missing component; a bad
    /// input value throws from the cast instead.
    /// </summary>
    [VisualLogicBlock("animatePhysics", "UnityEngine/Animation", ParentName = "Animation Set")]
    [VisualLogicBlockDescription("Sets animatePhysics (Boolean) property of Animation")]
	public class AnimationanimatePhysicsSet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable animatePhysicsIn;        public Variable AnimationOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // Unboxing to Boolean needs a boxed bool. The property is assigned only if the
                // cast succeeds, so a throw leaves the component as it was.
                animation.animatePhysics = (Boolean)animatePhysicsIn.Value;
                AnimationOut.Value = animation;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Getter block for Animation.cullingType, boxed as AnimationCullingType into cullingtypeOut.
    /// </summary>
    [VisualLogicBlock("cullingType", "UnityEngine/Animation", ParentName = "Animation Get")]
    [VisualLogicBlockDescription("Return cullingType (AnimationCullingType) property of Animation")]
	public class AnimationcullingTypeGet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable cullingtypeOut;        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // Reached only with a live component; the read itself has no failure path here.
                cullingtypeOut.Value = animation.cullingType;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Setter block for Animation.cullingType; forwards the same component through AnimationOut
    /// once the value is written.
    /// </summary>
    [VisualLogicBlock("cullingType", "UnityEngine/Animation", ParentName = "Animation Set")]
    [VisualLogicBlockDescription("Sets cullingType (AnimationCullingType) property of Animation")]
	public class AnimationcullingTypeSet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable cullingTypeIn;        public Variable AnimationOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // Unboxing cast to the enum; as with wrapModeIn, a null input throws and does not
                // fire the Error trigger.
                animation.cullingType = (AnimationCullingType)cullingTypeIn.Value;
                AnimationOut.Value = animation;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Getter block for Animation.localBounds.
    /// </summary>
    [VisualLogicBlock("localBounds", "UnityEngine/Animation", ParentName = "Animation Get")]
    [VisualLogicBlockDescription("Return localBounds (Bounds) property of Animation")]
	public class AnimationlocalBoundsGet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable localboundsOut;        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // Bounds is a struct, so this boxes a copy; changing the output afterwards does
                // not alter the component's bounds.
                localboundsOut.Value = animation.localBounds;
                ActivateTrigger();
            }
        }
	}

    /// <summary>
    /// Setter block for Animation.localBounds. The struct is copied into the component, so later
    /// changes to localBoundsIn do not reach it unless In runs again.
    /// </summary>
    [VisualLogicBlock("localBounds", "UnityEngine/Animation", ParentName = "Animation Set")]
    [VisualLogicBlockDescription("Sets localBounds (Bounds) property of Animation")]
	public class AnimationlocalBoundsSet : LogicBlock
	{
	    public Variable AnimationIn;        public Variable localBoundsIn;        public Variable AnimationOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {            bool CheckingBool = true;
            Animation animation = AnimationIn.Value as Animation;
            bool animationEqulityResult = animation != null;
            if (!animationEqulityResult)
            {    errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (animationEqulityResult == CheckingBool)
            {
                // Unboxing to Bounds: null or another type throws before the assignment, leaving
                // the component's bounds unchanged.
                animation.localBounds = (Bounds)localBoundsIn.Value;
                // Forwarded only after a successful write, so a block reading AnimationOut sees
                // the new bounds.
                AnimationOut.Value = animation;
                ActivateTrigger();
            }
        }
	}

}
