/*
 * Exposes properties of a UnityEngine.Camera as visual logic blocks: eighteen read blocks each
 * copy one Camera member into an output Variable, and one write block sets enabled. Each block
 * follows the same path. OnInitializeDefaultData registers the Exit and Error output triggers. The
 * In entry trigger then casts CameraIn.Value to Camera; if that yields nothing, it writes "Camera
 * is NULL" to errorMessage and activates Error, otherwise it performs the property access and
 * calls the parameterless ActivateTrigger. The blocks hold no static or shared state, and each
 * instance works only through its own Variable fields and the camera it is given.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads Camera.enabled into enabledOut. Like every class here except CameraparticleSystemGet,
    /// it carries [Obsolete] with no message, so the compiler warns wherever the type is referenced
    /// by name in code.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Return enabled (Boolean) property of Camera")]
    [VisualLogicBlock("enabled", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameraenabledGet : LogicBlock
    {
        /// <summary>
        /// Input expected to hold a Camera. It has no Parameter attribute, unlike the output fields
        /// declared below it.
        /// </summary>
        public Variable CameraIn;

        /// <summary>
        /// Receives the Boolean read from the camera. In writes it only on the success path, so
        /// after an Error run it still holds whatever was stored there earlier.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Boolean), Name = "enabled")]
        public Variable enabledOut;

        /// <summary>
        /// Written only when the camera check fails, always with the fixed text Camera is NULL. A
        /// successful run does not write it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two outputs by name. In activates Error with the same string literal, so
        /// the two spellings must stay identical.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            // Constant compared against the null-check result further down. It is true, so the
            // property branch runs exactly when the camera is non-null.
            bool match_bool_2 /* bool == enabled */ = true;

            // The as cast yields null both when CameraIn.Value is null and when it holds an object
            // of another type. A wrongly wired input is therefore reported through the same Camera
            // is NULL error instead of an exception.
            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            // Because the static type is UnityEngine.Camera, != uses Unity's overloaded equality,
            // which also treats a destroyed Camera as null. Such a camera takes the Error path
            // too.
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                // The message is set before Error is activated, so it is already in place when
                // that trigger is raised.
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Example: with a live, enabled Camera the flag is true and equals match_bool_2, so
            // enabledOut becomes true and the parameterless trigger fires. With an empty CameraIn
            // the method has already returned through Error before reaching this test.
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == enabled */) {
                enabledOut.Value = data_UnityEngine_Camera_1.enabled;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Writes enabledIn into Camera.enabled and passes the same Camera on through CameraOut. It is
    /// the only block in this file that changes the camera, and the only one parented under Camera
    /// Set rather than Camera Get.
    /// </summary>
    [VisualLogicBlockDescription(@"Sets enabled (Boolean) property of Camera")]
    [VisualLogicBlock("enabled", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Set")]
    [Obsolete]
    public class CameraenabledSet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Boolean input copied into Camera.enabled. It is read only after the camera check passes,
        /// so a missing camera reports Error without looking at this value.
        /// </summary>
        [Parameter(VariableType.In, typeof(Boolean), Name = "enabled")]
        public Variable enabledIn;

        /// <summary>
        /// Receives the same Camera reference taken from CameraIn, assigned only after the write
        /// has been made.
        /// </summary>
        public Variable CameraOut;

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
            bool match_bool_2 /* bool == enabled */ = true;

            // Uses the same as cast as the read blocks, so a null input or a non-Camera input both
            // fail the check that follows.
            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == enabled */) {
                // The (bool) cast runs only on the success path. Turning enabled off stops this
                // Camera from rendering while its GameObject stays active.
                data_UnityEngine_Camera_1.enabled = (bool)enabledIn.Value;
                // CameraOut is assigned after the write, so a block reading it sees the camera
                // with the new enabled value already applied.
                this.CameraOut.Value = data_UnityEngine_Camera_1;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the camera's Transform into transformOut. Every Component has a Transform, so for a
    /// live camera this output is never null.
    /// </summary>
    [VisualLogicBlockDescription(@"Return transform (Transform) property of Camera")]
    [VisualLogicBlock("transform", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [Obsolete]
    public class CameratransformGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;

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
            // Same constant-true pattern as the enabled block. The transform read below runs
            // whenever the camera survives the null check.
            bool match_bool_2 /* bool == transform */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == transform */) {
                transformOut.Value = data_UnityEngine_Camera_1.transform;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the rigidbody member of the camera into rigidbodyOut, declared as a Rigidbody output.
    /// The only check is on the camera itself: whatever the member yields is stored as is, with no
    /// further null test before the trigger.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Return rigidbody (Rigidbody) property of Camera")]
    [VisualLogicBlock("rigidbody", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CamerarigidbodyGet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Output typed as UnityEngine.Rigidbody through its Parameter attribute. The field name
        /// rigidbodyOut is what code references.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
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
            bool match_bool_2 /* bool == rigidbody */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == rigidbody */) {
                rigidbodyOut.Value = data_UnityEngine_Camera_1.rigidbody;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Applies the same read pattern to the camera member of a Camera.
    /// </summary>
    [VisualLogicBlockDescription(@"Return camera (Camera) property of Camera")]
    [Obsolete]
    [VisualLogicBlock("camera", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameracameraGet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Unlike the other outputs in this file, this field has no Parameter attribute, so no
        /// output type or display name is declared for it here.
        /// </summary>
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
            bool match_bool_2 /* bool == camera */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == camera */) {
                // The only check is that CameraIn held a live Camera; the member read here goes
                // into cameraOut without a test of its own.
                this.cameraOut.Value = data_UnityEngine_Camera_1.camera;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the light member of the camera into lightOut, an output declared as UnityEngine.Light.
    /// </summary>
    [VisualLogicBlockDescription(@"Return light (Light) property of Camera")]
    [VisualLogicBlock("light", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [Obsolete]
    public class CameralightGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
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
            // After the constant is set, control reaches either the Error return or the light
            // read. No other outcome leaves this method with a trigger fired.
            bool match_bool_2 /* bool == light */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == light */) {
                lightOut.Value = data_UnityEngine_Camera_1.light;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the animation member of the camera into animationOut, declared as an Animation output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Return animation (Animation) property of Camera")]
    [VisualLogicBlock("animation", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameraanimationGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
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
            bool match_bool_2 /* bool == animation */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == animation */) {
                // The read happens only after the camera has been confirmed non-null, so a missing
                // camera never reaches this member access.
                animationOut.Value = data_UnityEngine_Camera_1.animation;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the constantForce member into constantforceOut. The field is spelled with a lowercase
    /// f while the Parameter Name keeps constantForce, so a search by one spelling will not find
    /// the other.
    /// </summary>
    [VisualLogicBlockDescription(@"Return constantForce (ConstantForce) property of Camera")]
    [Obsolete]
    [VisualLogicBlock("constantForce", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameraconstantForceGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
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
            bool match_bool_2 /* bool == constantForce */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == constantForce */) {
                constantforceOut.Value = data_UnityEngine_Camera_1.constantForce;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the renderer member into rendererOut. Its attributes are listed in a different order
    /// from its neighbours, but attribute order carries no meaning in C#.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("renderer", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [VisualLogicBlockDescription(@"Return renderer (Renderer) property of Camera")]
    public class CamerarendererGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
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
            bool match_bool_2 /* bool == renderer */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == renderer */) {
                // Whatever Renderer the member returns, including none, is stored before the
                // success trigger fires.
                rendererOut.Value = data_UnityEngine_Camera_1.renderer;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// The member is named audio, but both the description and the Parameter attribute declare the
    /// output as AudioSource.
    /// </summary>
    [VisualLogicBlockDescription(@"Return audio (AudioSource) property of Camera")]
    [VisualLogicBlock("audio", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [Obsolete]
    public class CameraaudioGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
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
            bool match_bool_2 /* bool == audio */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == audio */) {
                audioOut.Value = data_UnityEngine_Camera_1.audio;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the guiText member into guitextOut, declared as a GUIText output, following the same
    /// check-then-read sequence as the other getters.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("guiText", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [VisualLogicBlockDescription(@"Return guiText (GUIText) property of Camera")]
    public class CameraguiTextGet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// The field name lowercases Text, while the Parameter Name guiText keeps the member's
        /// spelling.
        /// </summary>
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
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
            bool match_bool_2 /* bool == guiText */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == guiText */) {
                guitextOut.Value = data_UnityEngine_Camera_1.guiText;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the networkView member into networkviewOut, declared as a NetworkView output.
    /// </summary>
    [VisualLogicBlockDescription(@"Return networkView (NetworkView) property of Camera")]
    [Obsolete]
    [VisualLogicBlock("networkView", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameranetworkViewGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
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
            bool match_bool_2 /* bool == networkView */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            // For a Camera destroyed earlier, Unity's equality makes this false, so the
            // networkView member is never read from a dead object.
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == networkView */) {
                networkviewOut.Value = data_UnityEngine_Camera_1.networkView;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the guiTexture member into guitextureOut, declared as a GUITexture output.
    /// </summary>
    [VisualLogicBlockDescription(@"Return guiTexture (GUITexture) property of Camera")]
    [VisualLogicBlock("guiTexture", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [Obsolete]
    public class CameraguiTextureGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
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
            bool match_bool_2 /* bool == guiTexture */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == guiTexture */) {
                guitextureOut.Value = data_UnityEngine_Camera_1.guiTexture;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the collider member into collideroOut's counterpart colliderOut, declared as a
    /// Collider output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Return collider (Collider) property of Camera")]
    [VisualLogicBlock("collider", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameracolliderGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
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
            bool match_bool_2 /* bool == collider */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reached only with a non-null camera. The collider value is copied as returned, then
            // the parameterless trigger fires.
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == collider */) {
                colliderOut.Value = data_UnityEngine_Camera_1.collider;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the hingeJoint member into hingejointOut, declared as a HingeJoint output.
    /// </summary>
    [VisualLogicBlockDescription(@"Return hingeJoint (HingeJoint) property of Camera")]
    [VisualLogicBlock("hingeJoint", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [Obsolete]
    public class CamerahingeJointGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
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
            bool match_bool_2 /* bool == hingeJoint */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == hingeJoint */) {
                hingejointOut.Value = data_UnityEngine_Camera_1.hingeJoint;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the particleEmitter member into particleemitterOut, declared as a ParticleEmitter
    /// output.
    /// </summary>
    [VisualLogicBlockDescription(@"Return particleEmitter (ParticleEmitter) property of Camera")]
    [Obsolete]
    [VisualLogicBlock("particleEmitter", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameraparticleEmitterGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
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
            bool match_bool_2 /* bool == particleEmitter */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == particleEmitter */) {
                particleemitterOut.Value = data_UnityEngine_Camera_1.particleEmitter;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the particleSystem member into particlesystemOut. Unlike every other class in this
    /// file it has no [Obsolete] attribute, so referencing it in code raises no obsolete warning.
    /// </summary>
    [VisualLogicBlock("particleSystem", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [VisualLogicBlockDescription(@"Return particleSystem (ParticleSystem) property of Camera")]
    public class CameraparticleSystemGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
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
            bool match_bool_2 /* bool == particleSystem */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == particleSystem */) {
                // Follows the same single success path as the obsolete getters: a live camera
                // leads here, and a null one has already returned through Error.
                particlesystemOut.Value = data_UnityEngine_Camera_1.particleSystem;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the GameObject the camera is attached to. A live component always has one, so
    /// gameobjectOut is non-null whenever this branch runs.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"Return gameObject (GameObject) property of Camera")]
    [VisualLogicBlock("gameObject", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    public class CameragameObjectGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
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
            bool match_bool_2 /* bool == gameObject */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == gameObject */) {
                gameobjectOut.Value = data_UnityEngine_Camera_1.gameObject;
                ActivateTrigger();
                return;
            }
            return;
        }
    }

    /// <summary>
    /// Reads the tag string of the camera's GameObject into tagOut, which in Unity defaults to
    /// Untagged when none was assigned.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("tag", @"UnityEngine/Camera", ParentName = @"[Inherited] Camera Get")]
    [VisualLogicBlockDescription(@"Return tag (String) property of Camera")]
    public class CameratagGet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Both tagOut and errorMessage are String outputs, but only one of them is written on any
        /// single run: tagOut on success, errorMessage on failure.
        /// </summary>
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
            bool match_bool_2 /* bool == tag */ = true;

            UnityEngine.Camera data_UnityEngine_Camera_1 = CameraIn.Value as UnityEngine.Camera;
            bool eventnull_UnityEngine_Camera_2 = data_UnityEngine_Camera_1 != null;
            if (!eventnull_UnityEngine_Camera_2) {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (eventnull_UnityEngine_Camera_2 == match_bool_2 /* bool == tag */) {
                // Example: a camera on a GameObject tagged MainCamera puts "MainCamera" into
                // tagOut before the parameterless trigger fires.
                tagOut.Value = data_UnityEngine_Camera_1.tag;
                ActivateTrigger();
                return;
            }
            return;
        }
    }
}
