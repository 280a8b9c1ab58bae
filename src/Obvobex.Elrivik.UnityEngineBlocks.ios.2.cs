/*
 * Wraps reads and writes of single HingeJoint members as visual logic blocks, one LogicBlock
 * subclass per member and direction. Every block follows the same path. OnInitializeDefaultData
 * registers the Exit and Error output triggers. The In entry trigger then takes the joint from
 * HingeJointIn; if there is none, it writes "HingeJoint is NULL" to errorMessage and fires Error.
 * Otherwise a Get block copies the member into its output variable, while a Set block casts its
 * input variable to the member's type, assigns it, and passes the same joint on through
 * HingeJointOut; either kind then calls the parameterless ActivateTrigger. The blocks share no
 * state; each holds only its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// In the attribute arguments, the first string is the member name, the second is the
	/// HingeJoint category used by every block here, and ParentName places this block among the Set
	/// blocks rather than the Get blocks.
	/// </summary>
	[VisualLogicBlock("connectedBody", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]	
	[VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of HingeJoint")]
	public class HingeJointconnectedBodySet : LogicBlock {

		/// <summary>
		/// Expected to hold a HingeJoint; null or an object of any other type sends the block down
		/// the Error path instead of throwing.
		/// </summary>
		public Variable HingeJointIn;
		/// <summary>
		/// Must hold a Rigidbody or null, because In applies a reference cast to it.
		/// </summary>
		public Variable connectedBodyIn;
		/// <summary>
		/// Receives the same joint instance that was just changed, not a copy, so later blocks act
		/// on the updated joint.
		/// </summary>
		public Variable HingeJointOut;
		
		/// <summary>
		/// The attribute tags this as an Out variable of type string named Error Message; it is
		/// written only on the Error path, so after a success it keeps whatever it held before.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// In fires "Error" by this exact string, so the name registered here and the one passed to
		/// ActivateTrigger must stay identical.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			// Compared with isValid below; once the null check has returned, isValid can only be
			// true, so the second branch runs for every non-null joint.
			bool expectedValue = true;
			// The as cast yields null both for an empty input and for an object of another type,
			// e.g. a Rigidbody wired in by mistake, and it never throws.
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			// Because the static type is HingeJoint, != uses Unity's overloaded equality, so a
			// joint whose component has been destroyed also counts as null here.
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				// The message is set before Error fires so that blocks attached to Error can
				// already read it.
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// A null input passes the reference cast and clears connectedBody; any
				// non-Rigidbody value throws InvalidCastException at this point, so neither
				// trigger fires and HingeJointOut is left unchanged.
				HingeJointVariable.connectedBody = (UnityEngine.Rigidbody)connectedBodyIn.Value;
				// The output is written before the trigger so the next block already sees the
				// joint.
				HingeJointOut.Value = HingeJointVariable;
				// Each branch returns right after firing, so one call to In fires exactly one
				// trigger.
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for HingeJoint.axis; it has no joint output, so chaining continues from whatever
	/// fed HingeJointIn.
	/// </summary>
	[VisualLogicBlock("axis", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return axis (Vector3) property of HingeJoint")]
	public class HingeJointaxisGet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Receives a boxed Vector3.
		/// </summary>
		public Variable axisOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			// Same guard as in the Set blocks: a missing or destroyed joint writes the message and
			// fires Error, and axisOut stays untouched.
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// Vector3 is a struct, so an axis of (0, 1, 0) is stored as a boxed copy; changing
				// the joint afterwards does not alter this output.
				axisOut.Value = HingeJointVariable.axis;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Set block for HingeJoint.axis; it follows the same sequence as the connectedBody setter but
	/// unboxes a struct instead of casting a reference.
	/// </summary>
	[VisualLogicBlock("axis", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]	
	[VisualLogicBlockDescription("Sets axis (Vector3) property of HingeJoint")]
	public class HingeJointaxisSet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Must hold a boxed Vector3, because an unboxing cast accepts no other type.
		/// </summary>
		public Variable axisIn;
		public Variable HingeJointOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// Unboxing needs an exact Vector3: a null Value throws NullReferenceException and
				// a boxed Vector2 throws InvalidCastException, both before the joint changes or
				// any trigger fires.
				HingeJointVariable.axis = (Vector3)axisIn.Value;
				// Handing on the same joint lets another Set block, such as anchor, run on it
				// next.
				HingeJointOut.Value = HingeJointVariable;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for HingeJoint.anchor, following the same path as the axis getter.
	/// </summary>
	[VisualLogicBlock("anchor", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return anchor (Vector3) property of HingeJoint")]
	public class HingeJointanchorGet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Receives a boxed Vector3 copy of the anchor taken at the moment In runs.
		/// </summary>
		public Variable anchorOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The anchor is read fresh on each entry, so firing In twice with a moved anchor
				// in between yields two different values.
				anchorOut.Value = HingeJointVariable.anchor;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Set block for HingeJoint.anchor; the joint must already be in HingeJointIn before In fires.
	/// </summary>
	[VisualLogicBlock("anchor", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]	
	[VisualLogicBlockDescription("Sets anchor (Vector3) property of HingeJoint")]
	public class HingeJointanchorSet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Must hold a boxed Vector3; null or a value of any other type makes the cast below throw.
		/// </summary>
		public Variable anchorIn;
		public Variable HingeJointOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// For example, a boxed (0, 0.5f, 0) is unboxed and written as the new anchor;
				// nothing else on the joint changes.
				HingeJointVariable.anchor = (Vector3)anchorIn.Value;
				// The joint is passed on only after a successful assignment, since a failed cast
				// throws before this line.
				HingeJointOut.Value = HingeJointVariable;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for HingeJoint.breakForce; the attribute order differs from the other blocks,
	/// which has no effect on attribute behaviour.
	/// </summary>
	[VisualLogicBlockDescription("Return breakForce (Single) property of HingeJoint")]
	[VisualLogicBlock("breakForce", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	public class HingeJointbreakForceGet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Receives the force boxed as a float (Single).
		/// </summary>
		public Variable breakforceOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The float is boxed as it is read, so a break force of 500 arrives downstream as
				// a boxed float 500f, and readers must unbox it as float.
				breakforceOut.Value = HingeJointVariable.breakForce;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Set block for HingeJoint.breakForce, taking a Single value.
	/// </summary>
	[VisualLogicBlockDescription("Sets breakForce (Single) property of HingeJoint")]
	[VisualLogicBlock("breakForce", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]	
	public class HingeJointbreakForceSet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Must hold a boxed float exactly; other numeric types are not converted.
		/// </summary>
		public Variable breakForceIn;
		public Variable HingeJointOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The (float) cast unboxes and does not convert: a boxed 500f works, but a boxed
				// double 500.0 or a boxed int 500 throws InvalidCastException, and no trigger
				// fires.
				HingeJointVariable.breakForce = (float)breakForceIn.Value;
				HingeJointOut.Value = HingeJointVariable;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for HingeJoint.breakTorque, shaped like the breakForce getter.
	/// </summary>
	[VisualLogicBlock("breakTorque", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return breakTorque (Single) property of HingeJoint")]
	public class HingeJointbreakTorqueGet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Receives the torque boxed as a float.
		/// </summary>
		public Variable breaktorqueOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The value is copied out when In runs; later changes to the joint's torque limit
				// do not reach this output.
				breaktorqueOut.Value = HingeJointVariable.breakTorque;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Set block for HingeJoint.breakTorque, taking a Single value.
	/// </summary>
	[VisualLogicBlock("breakTorque", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]	
	[VisualLogicBlockDescription("Sets breakTorque (Single) property of HingeJoint")]
	public class HingeJointbreakTorqueSet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Must hold a boxed float; a boxed double or int fails the unboxing cast below.
		/// </summary>
		public Variable breakTorqueIn;
		public Variable HingeJointOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// For example, a boxed 250f becomes the new torque limit, while a null Value
				// throws NullReferenceException before the joint is touched.
				HingeJointVariable.breakTorque = (float)breakTorqueIn.Value;
				HingeJointOut.Value = HingeJointVariable;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The Obsolete attribute makes the compiler warn wherever code refers to this type; at run
	/// time the block follows the same path as the other getters.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("transform", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return transform (Transform) property of HingeJoint")]
	public class HingeJointtransformGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// The attribute declares this as an Out variable of type Transform named transform.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// transform is inherited from Component, so this is the Transform of the
				// GameObject that holds the joint.
				transformOut.Value = HingeJointVariable.transform;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the rigidbody shortcut that HingeJoint inherits from Component.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("rigidbody", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of HingeJoint")]
	public class HingeJointrigidbodyGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type Rigidbody.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// Whatever the shortcut returns, null included, is written out, and the success
				// trigger still fires.
				rigidbodyOut.Value = HingeJointVariable.rigidbody;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited camera shortcut.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("camera", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return camera (Camera) property of HingeJoint")]
	public class HingeJointcameraGet : LogicBlock {

		public Variable HingeJointIn;
		/// <summary>
		/// Filled only on the success path; the Error path leaves it as it was.
		/// </summary>
		public Variable cameraOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// A null result here is still treated as success, because only the joint itself is
				// checked.
				cameraOut.Value = HingeJointVariable.camera;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited light shortcut.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("light", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return light (Light) property of HingeJoint")]
	public class HingeJointlightGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type Light named light.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The value read is passed on unchecked, so blocks downstream must handle a null
				// Light themselves.
				lightOut.Value = HingeJointVariable.light;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited animation shortcut.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("animation", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return animation (Animation) property of HingeJoint")]
	public class HingeJointanimationGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type Animation.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// Only the joint is validated; the Animation value itself is forwarded as
				// returned.
				animationOut.Value = HingeJointVariable.animation;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited constantForce shortcut.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("constantForce", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of HingeJoint")]
	public class HingeJointconstantForceGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type ConstantForce.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// A missing ConstantForce does not route to Error; the null value goes out with
				// the success trigger.
				constantforceOut.Value = HingeJointVariable.constantForce;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited renderer shortcut.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("renderer", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return renderer (Renderer) property of HingeJoint")]
	public class HingeJointrendererGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type Renderer.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The renderer is read from the joint's component shortcut at the moment In runs.
				rendererOut.Value = HingeJointVariable.renderer;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited audio shortcut, typed AudioSource.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("audio", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return audio (AudioSource) property of HingeJoint")]
	public class HingeJointaudioGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type AudioSource named audio.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// As with the other shortcut getters, success depends only on the joint being
				// present, not on the AudioSource.
				audioOut.Value = HingeJointVariable.audio;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited guiText shortcut.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("guiText", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return guiText (GUIText) property of HingeJoint")]
	public class HingeJointguiTextGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type GUIText.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The value returned by the shortcut is written unchanged before the success
				// trigger fires.
				guitextOut.Value = HingeJointVariable.guiText;
				ActivateTrigger();
				return;
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete getter for the inherited networkView shortcut, the last block in this set.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("networkView", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]	
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of HingeJoint")]
	public class HingeJointnetworkViewGet : LogicBlock {

		public Variable HingeJointIn;
		
		/// <summary>
		/// Declared through the attribute as an Out variable of type NetworkView.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool expectedValue = true;
			HingeJoint HingeJointVariable  = HingeJointIn.Value as HingeJoint;
			bool isValid = HingeJointVariable != null;
			if (!isValid) {
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isValid == expectedValue) {
				// The joint check is the only guard; a null NetworkView is forwarded and the block
				// still exits through the success trigger.
				networkviewOut.Value = HingeJointVariable.networkView;
				ActivateTrigger();
				return;
			}
		}
	}
}
