/*
 * Exposes Unity MeshCollider properties, including ones inherited from Collider and Component, as
 * visual logic blocks, one class per property read or write. Every block takes the collider from
 * MeshColliderIn with an as cast, so an empty input, a destroyed collider or an object of another
 * type all end on the same error path: a fixed message goes into errorMessage and the Error
 * trigger fires. Otherwise a getter copies the property into its output variable, while a setter
 * casts its input, assigns it and passes the same collider on through MeshColliderOut. On success
 * every block then calls the parameterless ActivateTrigger. Each block's attributes give it a
 * name, the UnityEngine/MeshCollider path and a Get or Set parent group.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Assigns sharedMesh from sharedMeshIn and hands the collider onward. MeshColliderOut receives
    /// the same object reference that came in, so blocks wired after this one act on the collider
    /// that was just changed.
    /// </summary>
    [VisualLogicBlock("sharedMesh", "UnityEngine/MeshCollider", ParentName = "MeshCollider Set")]
    [VisualLogicBlockDescription("Sets sharedMesh (Mesh) property of MeshCollider")]
    public class MeshCollidersharedMeshSet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable sharedMeshIn;
        public Variable MeshColliderOut;

        /// <summary>
        /// Only written on the error path. A successful run never clears it, so after a failure
        /// followed by a success it still holds the old message.
        /// </summary>
        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers both triggers this block can fire. In fires Error by name, and on success it
        /// calls ActivateTrigger with no argument.
        /// </summary>
        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            // as yields null instead of throwing when the input holds some other type, so a
            // wrongly wired value is reported the same way as an empty one.
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            // o is typed as a UnityEngine component, so != uses UnityEngine.Object's overloaded
            // comparison, and a destroyed collider also counts as null here.
            bool isNotNull = (o != null);
            if (!isNotNull) {
                // The message is stored before Error fires, so whatever runs on Error can already
                // read it.
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                // Leaves before any output is written. MeshColliderOut keeps whatever value it had
                // before.
                return;
            }
            // Reached only when the collider is present, because the null case returned above, so
            // this test always passes.
            if (isNotNull == TRUE) {
                // The null check covers only the collider, not this input. A null value passes the
                // reference cast and clears the mesh, while a value of another type makes the cast
                // throw before the output or trigger is reached.
                o.sharedMesh = (UnityEngine.Mesh)this.sharedMeshIn.Value;
                // Written before the trigger so that blocks after it see the collider with its new
                // mesh.
                this.MeshColliderOut.Value = o;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads convex into convexOut. Unlike the setters, the getters pass no collider onward, so a
    /// later block that needs the collider must be wired to its own source.
    /// </summary>
    [VisualLogicBlock("convex", "UnityEngine/MeshCollider", ParentName = "MeshCollider Get")]
    [VisualLogicBlockDescription("Return convex (Boolean) property of MeshCollider")]
    public class MeshColliderconvexGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable convexOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            // Same two triggers as every block in this file, although a getter has only the null
            // collider as its failure case.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // The bool is stored in convexOut. On the error path this variable is left
                // untouched and keeps its previous value.
                this.convexOut.Value = o.convex;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets convex from convexIn and passes the collider on through MeshColliderOut, in the same
    /// order as the sharedMesh setter.
    /// </summary>
    [VisualLogicBlock("convex", "UnityEngine/MeshCollider", ParentName = "MeshCollider Set")]
    [VisualLogicBlockDescription("Sets convex (Boolean) property of MeshCollider")]
    public class MeshColliderconvexSet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable convexIn;
        public Variable MeshColliderOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // (bool) unboxes the stored value, so convexIn must hold a bool. A null or another
                // type throws here, after the collider check has passed, so this method fires
                // neither trigger.
                o.convex = (bool)this.convexIn.Value;
                this.MeshColliderOut.Value = o;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads smoothSphereCollisions into smoothspherecollisionsOut. That field is spelled in lower
    /// case, unlike smoothSphereCollisionsIn on the matching setter.
    /// </summary>
    [VisualLogicBlock("smoothSphereCollisions", "UnityEngine/MeshCollider", ParentName = "MeshCollider Get")]
    [VisualLogicBlockDescription("Return smoothSphereCollisions (Boolean) property of MeshCollider")]
    public class MeshCollidersmoothSphereCollisionsGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable smoothspherecollisionsOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // Copies the current flag. A later change to the collider does not update this
                // output until the block runs again.
                this.smoothspherecollisionsOut.Value = o.smoothSphereCollisions;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes smoothSphereCollisions with the same null check, assignment order and pass-through of
    /// the collider as the other setters.
    /// </summary>
    [VisualLogicBlock("smoothSphereCollisions", "UnityEngine/MeshCollider", ParentName = "MeshCollider Set")]
    [VisualLogicBlockDescription("Sets smoothSphereCollisions (Boolean) property of MeshCollider")]
    public class MeshCollidersmoothSphereCollisionsSet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable smoothSphereCollisionsIn;
        public Variable MeshColliderOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // Like the convex setter, this unboxes a bool. A missing or non-bool input throws
                // after the collider has already been found.
                o.smoothSphereCollisions = (bool)this.smoothSphereCollisionsIn.Value;
                this.MeshColliderOut.Value = o;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Its group is the inherited getters. Unlike most getters here, its output field carries a
    /// Parameter attribute declaring it a bool script variable named enabled.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of MeshCollider")]
    public class MeshColliderenabledGet : LogicBlock {

        public Variable MeshColliderIn;

        [Parameter(VariableType.ScriptVariable, typeof(bool), Name = "enabled")]
        public Variable enabledOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // Reads enabled on the collider component itself. It says nothing about whether
                // its GameObject is active.
                this.enabledOut.Value = o.enabled;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets enabled on the collider. Its input is the only field in this file declared with
    /// VariableType.InputRequired.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of MeshCollider")]
    public class MeshColliderenabledSet : LogicBlock {

        public Variable MeshColliderIn;

        /// <summary>
        /// Declared as a required bool input. In still unboxes it itself, so a value of another
        /// type would throw at the assignment below.
        /// </summary>
        [Parameter(VariableType.InputRequired, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        public Variable MeshColliderOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // The assignment happens before the output and the trigger, so any block after
                // this one sees the collider already switched.
                o.enabled = (bool)this.enabledIn.Value;
                this.MeshColliderOut.Value = o;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Returns attachedRigidbody, the inherited Collider property, rather than looking the
    /// component up.
    /// </summary>
    [VisualLogicBlock("attachedRigidbody", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of MeshCollider")]
    public class MeshColliderattachedRigidbodyGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable attachedrigidbodyOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // Only the collider is checked. If no Rigidbody is attached, a null goes into
                // attachedrigidbodyOut and the success trigger still fires.
                this.attachedrigidbodyOut.Value = o.attachedRigidbody;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads isTrigger, following the shared null check and trigger order.
    /// </summary>
    [VisualLogicBlock("isTrigger", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescription("Return isTrigger (Boolean) property of MeshCollider")]
    public class MeshColliderisTriggerGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable istriggerOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // The bool goes straight into istriggerOut. Nothing else on the collider is read
                // or changed.
                this.istriggerOut.Value = o.isTrigger;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets isTrigger from isTriggerIn and passes the same collider on.
    /// </summary>
    [VisualLogicBlock("isTrigger", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescription("Sets isTrigger (Boolean) property of MeshCollider")]
    public class MeshColliderisTriggerSet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable isTriggerIn;
        public Variable MeshColliderOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // An unboxing cast. isTriggerIn must hold a bool for this line to succeed.
                o.isTrigger = (bool)this.isTriggerIn.Value;
                this.MeshColliderOut.Value = o;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the material property. The sharedMaterial blocks further down read and write the other
    /// material property of the collider.
    /// </summary>
    [VisualLogicBlock("material", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescription("Return material (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidermaterialGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable materialOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // Whatever material returns is stored as is. The output is never checked for null.
                this.materialOut.Value = o.material;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Assigns material from materialIn. A null input is passed through to the property, because
    /// only the collider is checked.
    /// </summary>
    [VisualLogicBlock("material", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescription("Sets material (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidermaterialSet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable materialIn;
        public Variable MeshColliderOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // A reference cast, so null is accepted and assigned, while any object that is not
                // a PhysicMaterial throws before MeshColliderOut is updated.
                o.material = (UnityEngine.PhysicMaterial)this.materialIn.Value;
                this.MeshColliderOut.Value = o;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads sharedMaterial into sharedmaterialOut, with the same error handling as the material
    /// getter.
    /// </summary>
    [VisualLogicBlock("sharedMaterial", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidersharedMaterialGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable sharedmaterialOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // No lookup or copy is made here. The output simply receives the current property
                // value.
                this.sharedmaterialOut.Value = o.sharedMaterial;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Assigns sharedMaterial and passes the collider on, in the same order as the material setter.
    /// </summary>
    [VisualLogicBlock("sharedMaterial", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of MeshCollider")]
    public class MeshCollidersharedMaterialSet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable sharedMaterialIn;
        public Variable MeshColliderOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // Same cast rule as the material setter: null goes through, while a value of
                // another type throws and no trigger fires.
                o.sharedMaterial = (UnityEngine.PhysicMaterial)this.sharedMaterialIn.Value;
                this.MeshColliderOut.Value = o;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the bounds property. This is the only getter in the file whose result is a struct.
    /// </summary>
    [VisualLogicBlock("bounds", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of MeshCollider")]
    public class MeshColliderboundsGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable boundsOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // Bounds is a struct, so boundsOut holds a copy taken now. Moving the collider
                // later does not change the stored value.
                this.boundsOut.Value = o.bounds;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Carries System.Obsolete, as do the rigidbody, camera and light getters below. It still
    /// works, returning the transform of the collider's GameObject.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return transform (Transform) property of MeshCollider")]
    public class MeshCollidertransformGet : LogicBlock {

        public Variable MeshColliderIn;

        /// <summary>
        /// Like enabledOut, this output is declared through a Parameter attribute, here typed as
        /// Transform.
        /// </summary>
        [Parameter(VariableType.ScriptVariable, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // A component always has a transform, so once the collider check passes this
                // output is set to a non-null value.
                this.transformOut.Value = o.transform;
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Returns a Rigidbody found with GetComponent on the collider's GameObject, not the
    /// attachedRigidbody property used by the earlier getter.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of MeshCollider")]
    public class MeshColliderrigidbodyGet : LogicBlock {

        public Variable MeshColliderIn;

        [Parameter(VariableType.ScriptVariable, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // GetComponent searches only the collider's own GameObject. If no body is found,
                // the result compares equal to null and the success trigger still fires.
                this.rigidbodyOut.Value = o.GetComponent<UnityEngine.Rigidbody>();
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Returns a Camera on the same GameObject as the collider, if there is one.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of MeshCollider")]
    public class MeshCollidercameraGet : LogicBlock {

        public Variable MeshColliderIn;
        public Variable cameraOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // A missing Camera is not an error here. The null-equal result is stored and the
                // success path continues.
                this.cameraOut.Value = o.GetComponent<UnityEngine.Camera>();
                this.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Returns a Light found on the collider's GameObject, with its output declared as a Light
    /// script variable.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of MeshCollider")]
    public class MeshColliderlightGet : LogicBlock {

        public Variable MeshColliderIn;

        [Parameter(VariableType.ScriptVariable, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;

        [Parameter(VariableType.ScriptVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            const bool TRUE = true;
            UnityEngine.MeshCollider o = (this.MeshColliderIn.Value as UnityEngine.MeshCollider);
            bool isNotNull = (o != null);
            if (!isNotNull) {
                this.errorMessage.Value = "MeshCollider is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            if (isNotNull == TRUE) {
                // As with the camera and rigidbody lookups, an absent Light gives a null-equal
                // output, not the Error trigger.
                this.lightOut.Value = o.GetComponent<UnityEngine.Light>();
                this.ActivateTrigger();
            }
        }
    }
}
