/*
 * Exposes Unity ConstantForce properties as visual logic blocks, with one class per property and
 * direction. Get blocks copy a property into an output Variable. Set blocks write an input
 * Variable into the property and pass the component on. Every block registers Exit and Error
 * triggers when it initializes. Its In entry trigger resolves the ConstantForce input, sends a
 * missing or wrongly typed component to Error with a message, and otherwise reads or writes before
 * firing the parameterless trigger. Blocks share no state, and the inherited members other than
 * enabled have only Get blocks, grouped under an "[Inherited]" parent and marked Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Get block for relativeForce, listed under the "ConstantForce Get" parent in the
    /// UnityEngine/ConstantForce category. relativeForce is the force the component applies in the
    /// Rigidbody's local space, so the vector is expressed along the object's own axes.
    /// </summary>
    [VisualLogicBlock("relativeForce", "UnityEngine/ConstantForce", 
    								   ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return relativeForce (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeForceGet : LogicBlock
    {
        /// <summary>
        /// The In entry trigger accepts this value only if it casts to ConstantForce. An empty slot
        /// and a value of another type both end at the Error trigger.
        /// </summary>
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	/// <summary>
    	/// Receives a copy because Vector3 is a struct. Later changes to the component's
    	/// relativeForce do not show here until the block runs again.
    	/// </summary>
    	[Parameter(VariableType.Output, typeof(Vector3), Name = "relativeForce")]
        public Variable relativeforceOut;
        /// <summary>
        /// Written only on the failure path. A successful run leaves any earlier message in place
        /// rather than clearing it.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Declares the two outgoing triggers by name. The string passed to ActivateTrigger on the
        /// failure path in In must match "Error" exactly.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Exactly one outgoing trigger fires per call. The null test comes first, and the else
        /// condition holds for every non-null component, so the two branches cover all cases.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The else condition parses as (ConstantForceObject != null) == value, because
            // equality operators associate left to right. With value fixed at true, it reduces to
            // a plain non-null test.
            bool value = true;
            // The as operator yields null instead of throwing when Value holds another type. For
            // example, a Rigidbody wired into this slot follows the same Error path as an empty
            // input.
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            // The static type is ConstantForce, so UnityEngine.Object equality applies. A
            // component that has been destroyed also compares equal to null and goes to Error.
            if (ConstantForceObject == null)
            {
                // Set before the trigger fires, so the message is already in place for anything
                // reading the Error Message output from the Error branch.
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // The read runs only after the null test, so it never touches a missing component.
                relativeforceOut.Value = ConstantForceObject.relativeForce;
                // Unlike the named Error call above, this trigger takes no name. It fires after
                // the output is written, so the value is ready when the trigger goes out.
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_SET_blocks

    /// <summary>
    /// Set counterpart of relativeForce. It writes a Vector3 into the component, then hands the
    /// same component on through its own output, so several Set blocks can be chained on one
    /// ConstantForce.
    /// </summary>
    [VisualLogicBlock("relativeForce", "UnityEngine/ConstantForce", 
    								   ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets relativeForce (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeForceSet : LogicBlock
    {
        /// <summary>
        /// Only this input is validated. The relativeForce value is used as given.
        /// </summary>
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
		/// <summary>
		/// Must hold a Vector3 when In runs. The explicit cast in In does not route an empty or
		/// differently typed value to Error.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name = "relativeForce")]
        public Variable relativeForceIn;
        /// <summary>
        /// ConstantForce is a class, so this carries the same object reference that came in, not a
        /// copy. Downstream blocks see the updated relativeForce.
        /// </summary>
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "ConstantForce")]
    	public Variable ConstantForceOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        /// <summary>
        /// Uses the same trigger names as the Get blocks, so Get and Set blocks are wired the same
        /// way.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// On the Error path neither the property nor ConstantForceOut is touched. ConstantForceOut
        /// keeps whatever an earlier successful run stored.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            // A destroyed component is caught here as well, because Unity's equality treats it as
            // null. The write below therefore never reaches one.
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Changes the live component, which Unity applies on later physics steps. For
                // example, writing (0, 0, 10) pushes along the object's own forward axis whichever
                // way it faces.
                ConstantForceObject.relativeForce = (Vector3)(relativeForceIn.Value);
                // Assigned after the write, so the passed-on component already carries the new
                // value.
                ConstantForceOut.Value = ConstantForceObject;
                // Fires only once both the property and the pass-through output are set.
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Reads torque, which the component applies in world space, unlike relativeTorque. A value of
    /// (0, 5, 0) means rotation about the world up axis.
    /// </summary>
    [VisualLogicBlock("torque", "UnityEngine/ConstantForce", 
    								   ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return torque (Vector3) property of ConstantForce")]
    public class ConstantForcetorqueGet : LogicBlock
    {
        /// <summary>
        /// Resolved the same way as in the other blocks: anything that is not a live ConstantForce
        /// takes the Error branch.
        /// </summary>
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	/// <summary>
    	/// Holds a Vector3 snapshot taken when In ran.
    	/// </summary>
    	[Parameter(VariableType.Output, typeof(Vector3), Name = "torque")]
        public Variable torqueOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Constant compared with the non-null test. The else branch is taken for every
            // non-null component.
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                // Named trigger. It must stay identical to the name registered in
                // OnInitializeDefaultData.
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // The struct value is copied into the output.
                torqueOut.Value = ConstantForceObject.torque;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_SET_blocks

    /// <summary>
    /// Writes world-space torque and passes the component on. It only checks that the ConstantForce
    /// input is present.
    /// </summary>
    [VisualLogicBlock("torque", "UnityEngine/ConstantForce", 
    								   ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets torque (Vector3) property of ConstantForce")]
    public class ConstantForcetorqueSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
		/// <summary>
		/// Expected to hold a Vector3. The cast in In takes it without checking its type.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name = "torque")]
        public Variable torqueIn;
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "ConstantForce")]
    	public Variable ConstantForceOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            // Runs before the cast of torqueIn, so a missing component is reported even if
            // torqueIn is also empty.
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Replaces the whole vector. Individual axes cannot be changed by this block
                // alone.
                ConstantForceObject.torque = (Vector3)(torqueIn.Value);
                // Passing the same reference on lets a following block, such as a relativeTorque
                // Set, act on this component.
                ConstantForceOut.Value = ConstantForceObject;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Reads relativeTorque, the torque applied about the Rigidbody's local axes.
    /// </summary>
    [VisualLogicBlock("relativeTorque", "UnityEngine/ConstantForce", 
    								   ParentName = "ConstantForce Get")]
    [VisualLogicBlockDescription("Return relativeTorque (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeTorqueGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	/// <summary>
    	/// Stores the Vector3 copied from the component at the moment In runs.
    	/// </summary>
    	[Parameter(VariableType.Output, typeof(Vector3), Name = "relativeTorque")]
        public Variable relativetorqueOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            // An empty slot and a wrongly typed value both become null here.
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Read only on the non-null branch.
                relativetorqueOut.Value = ConstantForceObject.relativeTorque;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_SET_blocks

    /// <summary>
    /// Writes relativeTorque. For example, (0, 5, 0) spins the object about its own up axis even
    /// when it is tilted.
    /// </summary>
    [VisualLogicBlock("relativeTorque", "UnityEngine/ConstantForce", 
    								   ParentName = "ConstantForce Set")]
    [VisualLogicBlockDescription("Sets relativeTorque (Vector3) property of ConstantForce")]
    public class ConstantForcerelativeTorqueSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
		/// <summary>
		/// Expected to hold a Vector3 when In runs.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector3), Name = "relativeTorque")]
        public Variable relativeTorqueIn;
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "ConstantForce")]
    	public Variable ConstantForceOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Updates the live component in place.
                ConstantForceObject.relativeTorque = (Vector3)(relativeTorqueIn.Value);
                // The pass-through output is written after the property, so downstream blocks see
                // the updated component.
                ConstantForceOut.Value = ConstantForceObject;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Reads the enabled flag ConstantForce inherits from Behaviour. Like the other inherited
    /// members it is grouped under "[Inherited] ConstantForce Get", and the Obsolete attribute
    /// makes the compiler warn wherever code names this class.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of ConstantForce")]
	[Obsolete]
    public class ConstantForceenabledGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	/// <summary>
    	/// Holds a Boolean copied from the component.
    	/// </summary>
    	[Parameter(VariableType.Output, typeof(Boolean), Name = "enabled")]
        public Variable enabledOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Only the input component is checked before this read.
                enabledOut.Value = ConstantForceObject.enabled;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_SET_blocks

    /// <summary>
    /// Set block for enabled, the only inherited member in this group that also has a Set block.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of ConstantForce")]
	[Obsolete]
    public class ConstantForceenabledSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
		/// <summary>
		/// Must hold a Boolean. The cast in In does not turn an empty input into false.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Boolean), Name = "enabled")]
        public Variable enabledIn;
        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "ConstantForce")]
    	public Variable ConstantForceOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Changes the flag on the live component. The same component is then passed on
                // below.
                ConstantForceObject.enabled = (Boolean)(enabledIn.Value);
                ConstantForceOut.Value = ConstantForceObject;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Transform is a class, so the output holds a reference to the live Transform rather than a
    /// snapshot. Changes made through it downstream move the object.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of ConstantForce")]
	[Obsolete]
    public class ConstantForcetransformGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // The reference is passed on as returned, with no further check.
                transformOut.Value = ConstantForceObject.transform;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Outputs whatever the inherited rigidbody member returns.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ConstantForce")]
	[Obsolete]
    public class ConstantForcerigidbodyGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // If this member yields null, the null is passed on and the parameterless trigger
                // still fires, because only the input component is checked.
                rigidbodyOut.Value = ConstantForceObject.rigidbody;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Get block for the inherited camera member. It follows the same null test and trigger order
    /// as the other Get blocks.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of ConstantForce")]
	[Obsolete]
    public class ConstantForcecameraGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	public Variable cameraOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // As with rigidbody, a null result is not reported through Error.
                cameraOut.Value = ConstantForceObject.camera;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Get block for the inherited light member.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return light (Light) property of ConstantForce")]
	[Obsolete]
    public class ConstantForcelightGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	[Parameter(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // The reference is copied out as is, and a null result still takes the success
                // path.
                lightOut.Value = ConstantForceObject.light;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Get block for the inherited animation member.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of ConstantForce")]
    [Obsolete]
    public class ConstantForceanimationGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
        public Variable animationOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Read only after the input passes the null test.
                animationOut.Value = ConstantForceObject.animation;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Get block for the inherited constantForce member.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ConstantForce")]
	[Obsolete]
    public class ConstantForceconstantForceGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	/// <summary>
    	/// Its type matches the ConstantForce input type, so this output can feed another block's
    	/// ConstantForce slot.
    	/// </summary>
    	[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // A null result still fires the parameterless trigger.
                constantforceOut.Value = ConstantForceObject.constantForce;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Get block for the inherited renderer member.
    /// </summary>
    [VisualLogicBlock("renderer", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ConstantForce")]
	[Obsolete]
    public class ConstantForcerendererGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
        public Variable rendererOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // The reference is copied into the output without a check of its own.
                rendererOut.Value = ConstantForceObject.renderer;
                ActivateTrigger();
            }
        }
    }    

    #endregion
    #region ConstantForce_GET_blocks

    /// <summary>
    /// Get block for the inherited audio member, typed as AudioSource.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/ConstantForce", 
    								   ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of ConstantForce")]
	[Obsolete]
    public class ConstantForceaudioGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(ConstantForce), Name = "ConstantForce")]
        public Variable ConstantForceIn;
    	[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool value = true;
            var ConstantForceObject = ConstantForceIn.Value as ConstantForce;
            if (ConstantForceObject == null)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
            }
            else if (ConstantForceObject != null == value)
            {
                // Written only on the non-null branch. A null result here still fires the
                // parameterless trigger, not Error.
                audioOut.Value = ConstantForceObject.audio;
                ActivateTrigger();
            }
        }
    }    

    #endregion
}
