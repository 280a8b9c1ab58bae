/*
 * Wraps individual UnityEngine.Rigidbody methods as visual logic blocks, one class per method
 * overload. When its entry trigger fires, each block reads the target body from RigidbodyIn and
 * unboxes its other inputs to the types the Unity call expects. It then invokes the method, copies
 * each input to its matching output variable, stores a result and fires an output trigger. Blocks
 * share no state; each instance touches only its own Variable fields. All blocks except IsSleeping
 * register "Exit" and "Error" and send a missing body to "Error", while IsSleeping branches on the
 * returned boolean.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Two classes share this block name and category. This one takes an explicit ForceMode, while
    /// RigidbodyAddForceAtPositionDo1 omits it so Unity's default mode applies.
    /// </summary>
    [VisualLogicBlock("AddForceAtPosition", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.AddForceAtPosition()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)
 - position (Vector3)
 - mode (ForceMode)

Output parameters:
 - force (Vector3)
 - position (Vector3)
 - mode (ForceMode)
")]
    public class RigidbodyAddForceAtPositionDo : LogicBlock
    {
		/// <summary>
		/// Holds the target body. In reads it with an as-cast, so a null value and an object of
		/// another type both take the Error path.
		/// </summary>
		public Variable		RigidbodyIn;
		/// <summary>
		/// Written only on the Error path; a successful run leaves whatever value it held before.
		/// </summary>
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        [Parameter(VariableType.Input,typeof(UnityEngine.Vector3),Name="force")]
        public Variable forceIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="force")]
        public Variable forceOut;
        [Parameter(VariableType.Input,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionOut;
        /// <summary>
        /// Must hold a boxed ForceMode. Null here throws at the cast in In, and then no trigger
        /// fires.
        /// </summary>
        public Variable modeIn;
        public Variable modeOut;
        /// <summary>
        /// After a successful call this holds the Rigidbody itself, not a computed value, since
        /// AddForceAtPosition returns nothing.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers both outlets that In can fire; the named "Error" trigger used in In must match
        /// this string exactly.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs the whole block synchronously: validate the body, call Unity, mirror the inputs,
        /// then fire one trigger.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Example: if RigidbodyIn holds a Transform or nothing, the as-cast yields null and
            // errorMessage becomes "Rigidbody Instance is NULL".
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			// Returning here skips the Unity call and every output write, so downstream blocks
			// reading forceOut or result see their previous values.
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Each cast is an unbox, so forceIn and positionIn must hold boxed Vector3 values
            // exactly. A null input throws NullReferenceException, and any other boxed type throws
            // InvalidCastException before the force is applied. The force is queued on the body
            // and takes effect during the physics step.
            Rigidbody_out.AddForceAtPosition((UnityEngine.Vector3)forceIn.Value,(UnityEngine.Vector3)positionIn.Value,(UnityEngine.ForceMode)modeIn.Value);
            // Outputs are copied only after the call returns, so a throwing cast above leaves all
            // of them untouched.
            forceOut.Value = forceIn.Value;
            positionOut.Value = positionIn.Value;
            modeOut.Value = modeIn.Value;
            result.Value = Rigidbody_out;
            // The parameterless call fires the block's default outlet rather than a named one. It
            // is reached only after the Unity call and all output writes succeed.
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload without a mode input; Unity applies its default ForceMode.Force when the argument
    /// is omitted.
    /// </summary>
    [VisualLogicBlock("AddForceAtPosition", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.AddForceAtPosition()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)
 - position (Vector3)

Output parameters:
 - force (Vector3)
 - position (Vector3)
")]
    
    public class RigidbodyAddForceAtPositionDo1 : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        [Parameter(VariableType.Input,typeof(UnityEngine.Vector3),Name="force")]
        public Variable forceIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="force")]
        public Variable forceOut;
        [Parameter(VariableType.Input,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Two-argument form. Example: a force whose line passes through the center of mass
            // only pushes the body, while the same force applied at a point off that line also
            // makes it spin.
            Rigidbody_out.AddForceAtPosition((UnityEngine.Vector3)forceIn.Value,(UnityEngine.Vector3)positionIn.Value);
            forceOut.Value = forceIn.Value;
            positionOut.Value = positionIn.Value;
            // As in the three-argument block, result carries the body through so later blocks can
            // keep acting on it.
            result.Value = Rigidbody_out;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Fullest of the three AddExplosionForce blocks. Do1 drops mode, and Do2 also drops
    /// upwardsModifier, leaving Unity's defaults for whatever is omitted.
    /// </summary>
    [VisualLogicBlock("AddExplosionForce", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.AddExplosionForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)
 - mode (ForceMode)

Output parameters:
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)
 - mode (ForceMode)
")]
    public class RigidbodyAddExplosionForceDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        /// <summary>
        /// The Single inputs (explosionForceIn, explosionRadiusIn, upwardsModifierIn) must hold
        /// boxed float values. A boxed int or double fails the (Single) unbox in In with
        /// InvalidCastException.
        /// </summary>
        public Variable explosionForceIn;
        public Variable explosionForceOut;
        public Variable explosionPositionIn;
        public Variable explosionPositionOut;
        public Variable explosionRadiusIn;
        public Variable explosionRadiusOut;
        public Variable upwardsModifierIn;
        public Variable upwardsModifierOut;
        public Variable modeIn;
        public Variable modeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Arguments are unboxed left to right, so the first bad input throws before later ones
            // are examined, and the force is never applied.
            Rigidbody_out.AddExplosionForce((Single)explosionForceIn.Value,(UnityEngine.Vector3)explosionPositionIn.Value,(Single)explosionRadiusIn.Value,(Single)upwardsModifierIn.Value,(UnityEngine.ForceMode)modeIn.Value);
            // All five inputs are mirrored to outputs unchanged, in the same order as the call's
            // arguments.
            explosionForceOut.Value = explosionForceIn.Value;
            explosionPositionOut.Value = explosionPositionIn.Value;
            explosionRadiusOut.Value = explosionRadiusIn.Value;
            upwardsModifierOut.Value = upwardsModifierIn.Value;
            modeOut.Value = modeIn.Value;
            result.Value = Rigidbody_out;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Four-input variant. Mode is omitted, so the explosion uses Unity's default ForceMode.Force.
    /// </summary>
    [VisualLogicBlock("AddExplosionForce", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.AddExplosionForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)

Output parameters:
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
 - upwardsModifier (Single)
")]
    
    public class RigidbodyAddExplosionForceDo1 : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        public Variable explosionForceIn;
        public Variable explosionForceOut;
        public Variable explosionPositionIn;
        public Variable explosionPositionOut;
        public Variable explosionRadiusIn;
        public Variable explosionRadiusOut;
        public Variable upwardsModifierIn;
        public Variable upwardsModifierOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Compared with Do2, only upwardsModifier is passed in addition; mode stays at
            // ForceMode.Force.
            Rigidbody_out.AddExplosionForce((Single)explosionForceIn.Value,(UnityEngine.Vector3)explosionPositionIn.Value,(Single)explosionRadiusIn.Value,(Single)upwardsModifierIn.Value);
            explosionForceOut.Value = explosionForceIn.Value;
            explosionPositionOut.Value = explosionPositionIn.Value;
            explosionRadiusOut.Value = explosionRadiusIn.Value;
            upwardsModifierOut.Value = upwardsModifierIn.Value;
            result.Value = Rigidbody_out;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Three-input variant; Unity fills upwardsModifier with 0 and mode with ForceMode.Force.
    /// </summary>
    [VisualLogicBlock("AddExplosionForce", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.AddExplosionForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)

Output parameters:
 - explosionForce (Single)
 - explosionPosition (Vector3)
 - explosionRadius (Single)
")]
    
    public class RigidbodyAddExplosionForceDo2 : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        public Variable explosionForceIn;
        public Variable explosionForceOut;
        public Variable explosionPositionIn;
        public Variable explosionPositionOut;
        public Variable explosionRadiusIn;
        public Variable explosionRadiusOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Example: force 10, position (0,0,0) and radius 5 behave like the five-argument block
            // with upwardsModifier 0 and mode Force.
            Rigidbody_out.AddExplosionForce((Single)explosionForceIn.Value,(UnityEngine.Vector3)explosionPositionIn.Value,(Single)explosionRadiusIn.Value);
            explosionForceOut.Value = explosionForceIn.Value;
            explosionPositionOut.Value = explosionPositionIn.Value;
            explosionRadiusOut.Value = explosionRadiusIn.Value;
            result.Value = Rigidbody_out;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Unlike the force blocks, result here holds a Vector3 computed from the body's colliders
    /// rather than the body itself.
    /// </summary>
    [VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.ClosestPointOnBounds()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    public class RigidbodyClosestPointOnBoundsDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        [Parameter(VariableType.Input,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionOut;
        /// <summary>
        /// Declared as a Vector3 output; stays unchanged when the Error path is taken.
        /// </summary>
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // The position input is unboxed before the query, so a non-Vector3 input throws and
            // result is not written. The returned point lies on the bounding box of the attached
            // colliders; a position already inside that box comes back unchanged.
            result.Value = Rigidbody_out.ClosestPointOnBounds((UnityEngine.Vector3)positionIn.Value);
            // Written after result, mirroring the query point for chaining.
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Velocity query using a point in the body's local space; compare RigidbodyGetPointVelocityDo,
    /// which expects world space.
    /// </summary>
    [VisualLogicBlock("GetRelativePointVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.GetRelativePointVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - relativePoint (Vector3)

Output parameters:
 - relativePoint (Vector3)
 - result (Vector3)
")]
    public class RigidbodyGetRelativePointVelocityDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        /// <summary>
        /// Interpreted relative to the body's own transform, so (0,0,0) gives the velocity at the
        /// body's origin.
        /// </summary>
        public Variable relativePointIn;
        public Variable relativePointOut;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // The returned velocity combines the linear velocity with the contribution of angular
            // velocity at that point. The input must be a boxed Vector3.
            result.Value = Rigidbody_out.GetRelativePointVelocity((UnityEngine.Vector3)relativePointIn.Value);
            relativePointOut.Value = relativePointIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same shape as the relative-point block, but worldPointIn is read as a world-space position.
    /// </summary>
    [VisualLogicBlock("GetPointVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.GetPointVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - worldPoint (Vector3)

Output parameters:
 - worldPoint (Vector3)
 - result (Vector3)
")]
    public class RigidbodyGetPointVelocityDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        public Variable worldPointIn;
        public Variable worldPointOut;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Example: a body spinning in place with zero linear velocity returns a zero vector at
            // its center of mass and a non-zero tangential velocity at points away from it.
            result.Value = Rigidbody_out.GetPointVelocity((UnityEngine.Vector3)worldPointIn.Value);
            worldPointOut.Value = worldPointIn.Value;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Moves the body through the physics engine rather than assigning its position directly.
    /// </summary>
    [VisualLogicBlock("MovePosition", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.MovePosition()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - position (Vector3)

Output parameters:
 - position (Vector3)
")]
    public class RigidbodyMovePositionDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        [Parameter(VariableType.Input,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Vector3),Name="position")]
        public Variable positionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // The move is applied during the physics step, so reading the body's position right
            // afterwards can still show the old value.
            Rigidbody_out.MovePosition((UnityEngine.Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            // result carries the same body forward, so a MoveRotation block can be wired to it in
            // the same chain.
            result.Value = Rigidbody_out;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Rotation counterpart of MovePosition; rotIn must hold a boxed Quaternion.
    /// </summary>
    [VisualLogicBlock("MoveRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.MoveRotation()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - rot (Quaternion)

Output parameters:
 - rot (Quaternion)
")]
    public class RigidbodyMoveRotationDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        public Variable rotIn;
        public Variable rotOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // A null or non-Quaternion input throws at the unbox, and then rotOut, result and the
            // trigger are all skipped.
            Rigidbody_out.MoveRotation((UnityEngine.Quaternion)rotIn.Value);
            rotOut.Value = rotIn.Value;
            result.Value = Rigidbody_out;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Takes no inputs beyond the body and produces no value; result only passes the body through.
    /// </summary>
    [VisualLogicBlock("Sleep", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.Sleep()

Input parameters:
 - Rigidbody Instance (Rigidbody)

")]
    public class RigidbodySleepDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Forces the body into the sleeping state. Pairing this block with
            // RigidbodyIsSleepingDo lets a graph set that state and then test it.
            Rigidbody_out.Sleep();
            result.Value = Rigidbody_out;
            ActivateTrigger();
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Branches on the sleep state: it registers TRUE and FALSE outlets instead of Exit and Error
    /// and has no null check on the body.
    /// </summary>
    [VisualLogicBlock("IsSleeping", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.IsSleeping()

Input parameters:
 - Rigidbody Instance (Rigidbody)

Output parameters:
 - result (Boolean)
")]
    public class RigidbodyIsSleepingDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        /// <summary>
        /// Holds the boxed bool from IsSleeping. In reads it back to choose the outlet, so it is
        /// written before any branching happens.
        /// </summary>
        [Parameter(VariableType.Output,typeof(bool),Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only these two outlets are registered; In names "FALSE" explicitly and uses the
            // parameterless call for the true case.
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast, not an as-cast. A value of another type throws InvalidCastException
            // here, and a null value passes the cast but throws NullReferenceException on the next
            // line, so neither outlet fires.
            UnityEngine.Rigidbody Rigidbody_in = (UnityEngine.Rigidbody)RigidbodyIn.Value;
            result.Value = Rigidbody_in.IsSleeping();
            // Unboxes the value just stored. Example: a body at rest writes true and takes the
            // first branch, while a moving body writes false.
            if ((bool)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                // Fired only when IsSleeping returned false; the result output already holds false
                // at this point.
                ActivateTrigger("FALSE");
            }
        }
    }
}
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Counterpart to RigidbodySleepDo, with the same Exit/Error layout and null check.
    /// </summary>
    [VisualLogicBlock("WakeUp", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.WakeUp()

Input parameters:
 - Rigidbody Instance (Rigidbody)

")]
    public class RigidbodyWakeUpDo : LogicBlock
    {
		public Variable		RigidbodyIn;
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable		errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody Rigidbody_out = RigidbodyIn.Value as UnityEngine.Rigidbody;
			if (Rigidbody_out == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
            // Clears the sleep state so the body is simulated again. Example: a
            // RigidbodyIsSleepingDo block run right after this one takes its FALSE outlet.
            Rigidbody_out.WakeUp();
            result.Value = Rigidbody_out;
            // Fired after result is set, so blocks downstream of the default outlet can read the
            // woken body from result.
            ActivateTrigger();
        }
    }

}
