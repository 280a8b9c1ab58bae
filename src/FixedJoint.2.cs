/*
 * Wraps members of a Unity FixedJoint as visual logic blocks, one class per property and
 * direction: Get blocks read a property into an output variable, and Set blocks write an input
 * value into the joint and pass the joint on. Every block has the same flow:
 * OnInitializeDefaultData registers the Exit and Error outlets, and then the In entry trigger
 * casts FixedJointIn.Value to FixedJoint. A null joint or a failed cast writes a fixed message
 * into errorMessage and fires Error. Otherwise the property is read or written, and the
 * parameterless ActivateTrigger signals success. Each block keeps its data only in its own
 * Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Writes the anchor of the joint. The ParentName places this block in the same "[Inherited]
    /// FixedJoint Set" group as the breakForce and breakTorque setters below.
    /// </summary>
    [VisualLogicBlock("anchor", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
    [VisualLogicBlockDescription("Sets anchor (Vector3) property of FixedJoint")]
    public class FixedJointanchorSet : LogicBlock
    {
        /// <summary>
        /// Input wire for the joint. Any value that is not a FixedJoint, including null or a
        /// destroyed joint that Unity's overloaded == reports as null, goes to the Error branch.
        /// </summary>
        public Variable FixedJointIn;
        /// <summary>
        /// Must hold a boxed Vector3. The unboxing cast in In throws InvalidCastException for
        /// another type and NullReferenceException for null, and neither of these fires the Error
        /// trigger.
        /// </summary>
        public Variable anchorIn;
        /// <summary>
        /// Gets the same joint instance after the write, so blocks chained after this one work on
        /// the updated joint without re-reading the input.
        /// </summary>
        public Variable FixedJointOut;

        /// <summary>
        /// Set only on the failure path. The text is identical whether the input was null,
        /// destroyed or of another type, so downstream logic cannot tell these cases apart.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Registering both outlet names here gives the block its success and failure outputs
            // before In ever runs; In fires "Error" by this exact string.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // condEval is true only when the cast produced a live joint. Comparing it against
            // condTrue splits In into two branches, and exactly one of them runs.
            bool condTrue = true;
            // The as operator yields null instead of throwing on a type mismatch. For example, a
            // Rigidbody wired in by mistake gives Obj == null and takes the Error branch.
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                // The message is stored before the trigger fires, so blocks attached to Error can
                // already read it.
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                // Returning here keeps the write below from dereferencing a null Obj.
                return;
            }

            // Reached only with a non-null joint, so this condition always holds at this point.
            if (condEval == condTrue)
            {
                // Vector3 is a struct, so unboxing copies the value into the joint's anchor.
                // Changing the input variable afterwards leaves the joint unchanged.
                Obj.anchor = (Vector3)anchorIn.Value;
                // The output is written before the trigger fires, so blocks run by the success
                // outlet see the joint.
                FixedJointOut.Value = Obj;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads breakForce into breakforceOut. Unlike the Set blocks, this block has no joint output,
    /// so later blocks that need the joint must take it from the original wire.
    /// </summary>
    [VisualLogicBlock("breakForce", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return breakForce (Single) property of FixedJoint")]
    public class FixedJointbreakForceGet : LogicBlock
    {
        public Variable FixedJointIn;
        /// <summary>
        /// Holds the float boxed as object, so consumers must unbox it as float, not as double or
        /// int.
        /// </summary>
        public Variable breakforceOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            // False for both null and wrong-type input, because the as cast above collapses both
            // cases to null.
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                // Same message text as every other block in this file, so an Error handler cannot
                // tell which property failed.
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Read at trigger time, so the value reflects any breakForce Set block that ran
                // earlier in the same chain.
                breakforceOut.Value = Obj.breakForce;
                // Fires only after breakforceOut is filled, so success handlers never see a stale
                // value from a previous run.
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Writes breakForce on the live joint and then forwards the joint, so several Set blocks can
    /// be chained through FixedJointOut.
    /// </summary>
    [VisualLogicBlock("breakForce", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
    [VisualLogicBlockDescription("Sets breakForce (Single) property of FixedJoint")]
    public class FixedJointbreakForceSet : LogicBlock
    {
        public Variable FixedJointIn;
        /// <summary>
        /// Must hold a boxed float. A boxed int or double throws InvalidCastException at the cast
        /// rather than converting, so an integer 500 fails while 500f works.
        /// </summary>
        public Variable breakForceIn;
        public Variable FixedJointOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                // Only the joint is validated. A bad breakForceIn still throws at the cast further
                // down instead of reaching this branch.
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // FixedJoint is a reference type, so the write goes straight to the component in
                // the scene and needs no copy.
                Obj.breakForce = (float)breakForceIn.Value;
                // Reassigned on every successful run. If an earlier run failed on its cast,
                // FixedJointOut keeps the joint from the run before that.
                FixedJointOut.Value = Obj;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads breakTorque with the same null check and output pattern as the breakForce getter.
    /// </summary>
    [VisualLogicBlock("breakTorque", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return breakTorque (Single) property of FixedJoint")]
    public class FixedJointbreakTorqueGet : LogicBlock
    {
        public Variable FixedJointIn;
        /// <summary>
        /// Holds the float boxed as object. Downstream casts must unbox it as float.
        /// </summary>
        public Variable breaktorqueOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Taken from the joint at the moment In runs, not cached when the block is
                // initialized.
                breaktorqueOut.Value = Obj.breakTorque;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Writes breakTorque and forwards the joint. The structure matches the breakForce setter, with
    /// the same cast rules.
    /// </summary>
    [VisualLogicBlock("breakTorque", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
    [VisualLogicBlockDescription("Sets breakTorque (Single) property of FixedJoint")]
    public class FixedJointbreakTorqueSet : LogicBlock
    {
        public Variable FixedJointIn;
        /// <summary>
        /// Needs a boxed float. For example, a boxed double 2.5 throws InvalidCastException, while
        /// 2.5f is accepted.
        /// </summary>
        public Variable breakTorqueIn;
        public Variable FixedJointOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // The cast runs only after the joint check, so a null joint is reported through
                // Error before the input value is touched.
                Obj.breakTorque = (float)breakTorqueIn.Value;
                // Forwarding the joint lets a following block, such as a breakForce setter, act on
                // the same instance.
                FixedJointOut.Value = Obj;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// The Obsolete attribute makes the compiler warn at any code that names this class. At run
    /// time the block reads the Transform of the joint's GameObject.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("transform", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of FixedJoint")]
    public class FixedJointtransformGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as Transform so the output port declares what it carries.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(Transform), Name = "transform")]
        public Variable transformOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Reached only with a live joint, and a live component always has a Transform, so
                // this branch writes a non-null value.
                transformOut.Value = Obj.transform;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the joint's rigidbody shortcut property. Like the other Obsolete getters below, it
    /// checks only that the joint exists.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("rigidbody", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of FixedJoint")]
    public class FixedJointrigidbodyGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// May receive null when the property returns null. That still counts as success, because
        /// the component itself is never checked.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Whatever the property returns, null included, is written, and then the success
                // outlet fires. Callers must test the output themselves.
                rigidbodyOut.Value = Obj.rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the camera shortcut property of the joint. It has the same single null check on the
    /// joint alone.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("camera", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of FixedJoint")]
    public class FixedJointcameraGet : LogicBlock
    {
        public Variable FixedJointIn;
        /// <summary>
        /// Holds whatever camera reference the property returns, which may be null while the block
        /// still reports success.
        /// </summary>
        public Variable cameraOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // The value is written before the trigger, so success handlers read this run's
                // result.
                cameraOut.Value = Obj.camera;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the light shortcut property of the joint and follows the same read-then-signal order.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("light", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return light (Light) property of FixedJoint")]
    public class FixedJointlightGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as Light. A null result passes through unchanged and does not route to Error.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(Light), Name = "light")]
        public Variable lightOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Only the joint was validated above, so the light value is written whatever it
                // is.
                lightOut.Value = Obj.light;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the animation shortcut property and reports failure only for a missing or wrong-typed
    /// joint.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("animation", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of FixedJoint")]
    public class FixedJointanimationGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as Animation. Consumers should expect null, because In has no component check.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(Animation), Name = "animation")]
        public Variable animationOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Written on the success path only. On failure, the value from the previous run
                // stays in animationOut.
                animationOut.Value = Obj.animation;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the constantForce shortcut property of the joint.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("constantForce", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of FixedJoint")]
    public class FixedJointconstantForceGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as ConstantForce. May carry null on a successful run.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // The read happens after the return on the Error branch, so Obj is non-null here.
                constantforceOut.Value = Obj.constantForce;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the renderer shortcut property of the joint.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("renderer", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of FixedJoint")]
    public class FixedJointrendererGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as Renderer. The value is passed on as returned, with no check of its own.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // The success trigger follows this write directly, so outputs and signal stay in
                // step.
                rendererOut.Value = Obj.renderer;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the audio shortcut property, which is typed AudioSource even though the property is
    /// named audio.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("audio", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of FixedJoint")]
    public class FixedJointaudioGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Holds an AudioSource reference or null. Either one leads to the success outlet.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // The joint is the only thing checked, so a missing audio component does not fire
                // Error.
                audioOut.Value = Obj.audio;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the guiText shortcut property of the joint.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("guiText", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of FixedJoint")]
    public class FixedJointguiTextGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as GUIText. Null results still count as success.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Written before signalling, so blocks on the success outlet see the value from
                // this call.
                guitextOut.Value = Obj.guiText;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the networkView shortcut property of the joint.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("networkView", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of FixedJoint")]
    public class FixedJointnetworkViewGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as NetworkView. As with the other shortcut getters, it may be null after a
        /// successful run.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Reached only with a non-null joint, so the property read itself never
                // dereferences null here.
                networkviewOut.Value = Obj.networkView;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the guiTexture shortcut property of the joint.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("guiTexture", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of FixedJoint")]
    public class FixedJointguiTextureGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as GUITexture. The output is overwritten on every successful run.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // A failed joint check skips this line, so guitextureOut keeps its earlier value
                // after an Error.
                guitextureOut.Value = Obj.guiTexture;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the collider shortcut property of the joint, with the same single joint check.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("collider", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of FixedJoint")]
    public class FixedJointcolliderGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as Collider. This is the collider on the joint's GameObject, or null if the
        /// property returns none.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(Collider), Name = "collider")]
        public Variable colliderOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Written only after the joint is confirmed, and then the success outlet fires.
                colliderOut.Value = Obj.collider;
                ActivateTrigger();
                return;
            }
        }
    }

    /// <summary>
    /// Reads the hingeJoint shortcut property from a FixedJoint. The result refers to a separate
    /// HingeJoint component, not to this joint.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("hingeJoint", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of FixedJoint")]
    public class FixedJointhingeJointGet : LogicBlock
    {
        public Variable FixedJointIn;

        /// <summary>
        /// Typed as HingeJoint. It is null when the property finds none, and the block still
        /// signals success.
        /// </summary>
        [Parameter(VariableType.OutputTrigger, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

        [Parameter(VariableType.OutputTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool condTrue = true;
            FixedJoint Obj = FixedJointIn.Value as FixedJoint;
            bool condEval = (Obj == null) ? false : true;
            if (condEval != condTrue)
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (condEval == condTrue)
            {
                // Whatever the property returns is stored unchanged; In does no type or null check
                // on it.
                hingejointOut.Value = Obj.hingeJoint;
                // The last success signal in the file. Like all the others, it fires only after
                // the output variable is set.
                ActivateTrigger();
                return;
            }
        }
    }
}
