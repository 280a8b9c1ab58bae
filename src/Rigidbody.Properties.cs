/*
 * Exposes Rigidbody properties to the visual logic graph as blocks. Each Get block reads one
 * property into an output variable. Each Set block writes an input variable into the property,
 * then passes the same Rigidbody on through RigidbodyOut so further Set blocks can be chained.
 * Every block registers an Exit and an Error output trigger when its default data is initialized,
 * and every In entry method runs the same steps: resolve RigidbodyIn, report "Rigidbody is NULL"
 * through errorMessage and Error if that fails, otherwise do one read or write and fire the
 * unnamed trigger. worldCenterOfMass has only a Get block.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region constraints Blocks

    /// <summary>
    /// Reads the constraint mask of the incoming Rigidbody into constraintsOut.
    /// RigidbodyConstraints is a flags enum, so one output can carry several frozen axes at once.
    /// Because the value is an enum, the output is a snapshot and does not follow later changes to
    /// the body.
    /// </summary>
    [VisualLogicBlockDescription("Return constraints (RigidbodyConstraints) property of Rigidbody")]
    [VisualLogicBlock("constraints", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodyconstraintsGet : LogicBlock
    {
        /// <summary>
        /// Expected to hold a Rigidbody. Anything else, or nothing at all, takes the same Error
        /// path in In as a missing body.
        /// </summary>
        public Variable RigidbodyIn;
        public Variable constraintsOut;
        /// <summary>
        /// Written only on the failure path. After a successful run it keeps whatever message an
        /// earlier failed run left, so it is meaningful only once Error has fired.
        /// </summary>
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers the two named outputs a graph can connect to. In activates "Error" by name, so
        /// that registration and the string used there have to match.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point the graph calls when this block is triggered. It takes no arguments and
        /// communicates only through the Variable fields and triggers.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            bool success = true;
            // The as cast yields null both when nothing is connected and when the value is some
            // other type. The != that follows uses UnityEngine.Object equality, so a destroyed
            // Rigidbody also counts as null.
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            // The assignment inside the condition stores the null-check result in success, so the
            // else-if branch runs exactly when a usable Rigidbody was found.
            if(( success = targetObject != null ) != true)
            {
                // Set before Error is activated, so whatever runs from that trigger can already
                // read the message.
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                // Returning here leaves constraintsOut untouched, so after a failure it still
                // holds the value from any earlier successful run.
                return;
            }
            else if( success == true )
            {
                // Copies the whole mask in one value. For example, FreezeRotation combined with
                // FreezePositionY arrives as a single combined flag value, not as two outputs.
                constraintsOut.Value = targetObject.constraints;
                // Fired without a name, unlike the Error path. It runs only after the output is
                // written, so downstream blocks see the new value.
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Replaces the constraint mask of the incoming Rigidbody with constraintsIn. The assignment
    /// overwrites rather than merges: if the body had FreezePositionX and the input is
    /// FreezeRotation, the body ends with no position freeze. Adding one flag therefore means
    /// reading the mask with the Get block and combining it first.
    /// </summary>
    [VisualLogicBlockDescription("Sets constraints (RigidbodyConstraints) property of Rigidbody")]
    [VisualLogicBlock("constraints", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodyconstraintsSet : LogicBlock
    {
        public Variable RigidbodyIn;
        /// <summary>
        /// Must hold a RigidbodyConstraints value, because In casts it directly without checking.
        /// </summary>
        public Variable constraintsIn;
        /// <summary>
        /// Receives the same Rigidbody reference that was modified, which lets another Set block
        /// continue on the same body.
        /// </summary>
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                // On failure neither the property nor RigidbodyOut changes, so RigidbodyOut may
                // still hold the body from an earlier successful run.
                return;
            }
            else if( success == true )
            {
                // An empty or differently typed input is not routed to Error. The cast throws
                // instead, and it can only do so after the null check has passed.
                targetObject.constraints = (RigidbodyConstraints)constraintsIn.Value;
                // Assigned after the write, so a chained block sees the body already updated.
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //constraints Blocks

#region collisionDetectionMode Blocks

    /// <summary>
    /// Reads the collision detection mode of the incoming Rigidbody into collisiondetectionmodeOut,
    /// using the same null-check flow as the constraints Get block.
    /// </summary>
    [VisualLogicBlockDescription("Return collisionDetectionMode (CollisionDetectionMode) property of Rigidbody")]
    [VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodycollisionDetectionModeGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable collisiondetectionmodeOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // The enum value is copied, so the output does not track later changes to the
                // mode.
                collisiondetectionmodeOut.Value = targetObject.collisionDetectionMode;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes collisionDetectionModeIn to the body's collision detection mode after the same null
    /// check used by every block here.
    /// </summary>
    [VisualLogicBlockDescription("Sets collisionDetectionMode (CollisionDetectionMode) property of Rigidbody")]
    [VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodycollisionDetectionModeSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable collisionDetectionModeIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // The input must already be a CollisionDetectionMode. A plain integer in the
                // variable fails this cast rather than being converted.
                targetObject.collisionDetectionMode = (CollisionDetectionMode)collisionDetectionModeIn.Value;
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //collisionDetectionMode Blocks

#region centerOfMass Blocks

    /// <summary>
    /// Reads centerOfMass, which is expressed relative to the Rigidbody's own transform.
    /// RigidbodyworldCenterOfMassGet returns the same point in world space.
    /// </summary>
    [VisualLogicBlockDescription("Return centerOfMass (Vector3) property of Rigidbody")]
    [VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodycenterOfMassGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable centerofmassOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Vector3 is a struct, so the output holds a copy that does not change when the
                // body moves later.
                centerofmassOut.Value = targetObject.centerOfMass;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes a local-space center of mass. For an unrotated, unscaled body at (10, 0, 0), an input
    /// of (0, 1, 0) makes the world center of mass (10, 1, 0).
    /// </summary>
    [VisualLogicBlockDescription("Sets centerOfMass (Vector3) property of Rigidbody")]
    [VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodycenterOfMassSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable centerOfMassIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Vector3 cast on the raw variable value. A missing input throws here instead of
                // reaching the Error trigger.
                targetObject.centerOfMass = (Vector3)centerOfMassIn.Value;
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //centerOfMass Blocks

#region worldCenterOfMass Blocks

    /// <summary>
    /// Has no Set counterpart, because Rigidbody exposes worldCenterOfMass only for reading. A
    /// graph moves this point by setting centerOfMass or position instead.
    /// </summary>
    [VisualLogicBlockDescription("Return worldCenterOfMass (Vector3) property of Rigidbody")]
    [VisualLogicBlock("worldCenterOfMass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodyworldCenterOfMassGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable worldcenterofmassOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Derived from the body's current pose and centerOfMass at the moment of the call.
                // It is stored as a copied Vector3.
                worldcenterofmassOut.Value = targetObject.worldCenterOfMass;
                ActivateTrigger();
            }
        }
    }

#endregion //worldCenterOfMass Blocks

#region inertiaTensorRotation Blocks

    /// <summary>
    /// Reads the rotation of the inertia tensor's principal axes as a Quaternion. Together with
    /// inertiaTensor, it describes how the body resists angular acceleration.
    /// </summary>
    [VisualLogicBlockDescription("Return inertiaTensorRotation (Quaternion) property of Rigidbody")]
    [VisualLogicBlock("inertiaTensorRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodyinertiaTensorRotationGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable inertiatensorrotationOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Quaternion is a struct, so the output is a snapshot of the current axes.
                inertiatensorrotationOut.Value = targetObject.inertiaTensorRotation;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes inertiaTensorRotation, turning the principal axes along which the inertiaTensor
    /// components apply.
    /// </summary>
    [VisualLogicBlockDescription("Sets inertiaTensorRotation (Quaternion) property of Rigidbody")]
    [VisualLogicBlock("inertiaTensorRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodyinertiaTensorRotationSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable inertiaTensorRotationIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Expects a Quaternion. A Vector3 of Euler angles in the variable fails this cast,
                // so angles have to be converted before they reach this block.
                targetObject.inertiaTensorRotation = (Quaternion)inertiaTensorRotationIn.Value;
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //inertiaTensorRotation Blocks

#region inertiaTensor Blocks

    /// <summary>
    /// Returns the diagonal inertia tensor as a Vector3, one component per principal axis, measured
    /// in the frame given by inertiaTensorRotation.
    /// </summary>
    [VisualLogicBlockDescription("Return inertiaTensor (Vector3) property of Rigidbody")]
    [VisualLogicBlock("inertiaTensor", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodyinertiaTensorGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable inertiatensorOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Copied into the output. Later changes to the body's mass or colliders do not
                // alter this stored vector.
                inertiatensorOut.Value = targetObject.inertiaTensor;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Overwrites the diagonal tensor. For example, (1, 2, 3) gives the body three times the
    /// resistance to spinning about its z principal axis that it has about x.
    /// </summary>
    [VisualLogicBlockDescription("Sets inertiaTensor (Vector3) property of Rigidbody")]
    [VisualLogicBlock("inertiaTensor", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodyinertiaTensorSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable inertiaTensorIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // The whole vector is replaced, so changing one axis means reading the others
                // first with the Get block.
                targetObject.inertiaTensor = (Vector3)inertiaTensorIn.Value;
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //inertiaTensor Blocks

#region detectCollisions Blocks

    /// <summary>
    /// Reads whether the body currently takes part in collision detection, as a boolean.
    /// </summary>
    [VisualLogicBlockDescription("Return detectCollisions (Boolean) property of Rigidbody")]
    [VisualLogicBlock("detectCollisions", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodydetectCollisionsGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable detectcollisionsOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Copied as a bool, so toggling the flag later does not update this output.
                detectcollisionsOut.Value = targetObject.detectCollisions;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Turns collision detection for the incoming body on or off with the boolean in
    /// detectCollisionsIn.
    /// </summary>
    [VisualLogicBlockDescription("Sets detectCollisions (Boolean) property of Rigidbody")]
    [VisualLogicBlock("detectCollisions", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodydetectCollisionsSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable detectCollisionsIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Requires a real boolean. An integer 0 or 1 in the variable throws here rather
                // than being converted.
                targetObject.detectCollisions = (bool)detectCollisionsIn.Value;
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //detectCollisions Blocks

#region useConeFriction Blocks

    /// <summary>
    /// Reads the useConeFriction flag of the incoming Rigidbody, using the same flow as the other
    /// Get blocks.
    /// </summary>
    [VisualLogicBlockDescription("Return useConeFriction (Boolean) property of Rigidbody")]
    [VisualLogicBlock("useConeFriction", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodyuseConeFrictionGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable useconefrictionOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // The bool is copied into useconefrictionOut.
                useconefrictionOut.Value = targetObject.useConeFriction;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes useConeFrictionIn into the body's useConeFriction flag after the null check.
    /// </summary>
    [VisualLogicBlockDescription("Sets useConeFriction (Boolean) property of Rigidbody")]
    [VisualLogicBlock("useConeFriction", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodyuseConeFrictionSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable useConeFrictionIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // A null or non-boolean input throws at this cast, not through the Error trigger.
                targetObject.useConeFriction = (bool)useConeFrictionIn.Value;
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //useConeFriction Blocks

#region position Blocks

    /// <summary>
    /// Reads Rigidbody.position, the body's position as held by the physics side, into positionOut.
    /// </summary>
    [VisualLogicBlockDescription("Return position (Vector3) property of Rigidbody")]
    [VisualLogicBlock("position", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodypositionGet : LogicBlock
    {
        public Variable RigidbodyIn;
        /// <summary>
        /// Declares this output as a Public Vector3 parameter named position. It is the only Get
        /// output in this file with such a declaration.
        /// </summary>
        [Parameter(VariableType.Public, typeof(Vector3), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Vector3 copy, so the output does not follow the body as it moves.
                positionOut.Value = targetObject.position;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Places the body directly at positionIn instead of moving it with forces or velocity, then
    /// passes the body on through RigidbodyOut.
    /// </summary>
    [VisualLogicBlockDescription("Sets position (Vector3) property of Rigidbody")]
    [VisualLogicBlock("position", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodypositionSet : LogicBlock
    {
        public Variable RigidbodyIn;
        /// <summary>
        /// Declared as a Private Vector3 parameter named position, unlike the other Set inputs,
        /// which carry no attribute.
        /// </summary>
        [Parameter(VariableType.Private, typeof(Vector3), Name = "position")]
        public Variable positionIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // The cast needs a Vector3. A Vector2 or a missing value throws here instead of
                // being routed to Error.
                targetObject.position = (Vector3)positionIn.Value;
                RigidbodyOut.Value = targetObject;
                ActivateTrigger();
            }
        }
    }

#endregion //position Blocks

#region rotation Blocks

    /// <summary>
    /// Reads the body's orientation as a Quaternion from Rigidbody.rotation.
    /// </summary>
    [VisualLogicBlockDescription("Return rotation (Quaternion) property of Rigidbody")]
    [VisualLogicBlock("rotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
    public class RigidbodyrotationGet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable rotationOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Quaternion is a struct, so the output is a snapshot of the orientation at this
                // call.
                rotationOut.Value = targetObject.rotation;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets the body's orientation directly from rotationIn and then forwards the same Rigidbody
    /// through RigidbodyOut.
    /// </summary>
    [VisualLogicBlockDescription("Sets rotation (Quaternion) property of Rigidbody")]
    [VisualLogicBlock("rotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
    public class RigidbodyrotationSet : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable rotationIn;
        public Variable RigidbodyOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool success = true;
            Rigidbody targetObject = RigidbodyIn.Value as Rigidbody;
            if(( success = targetObject != null ) != true)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if( success == true )
            {
                // Requires a Quaternion. Euler angles stored as a Vector3 fail this cast.
                targetObject.rotation = (Quaternion)rotationIn.Value;
                RigidbodyOut.Value = targetObject;
                // Fires only after both the rotation and RigidbodyOut are written, so chained
                // blocks work on the rotated body.
                ActivateTrigger();
            }
        }
    }

#endregion //rotation Blocks

}//namespace Obvobex.Elrivik.UnityEngineBlocks
