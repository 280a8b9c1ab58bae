/*
 * Exposes members of a Unity CapsuleCollider as visual logic blocks. Each block holds Variable
 * slots, registers named output triggers in OnInitializeDefaultData, and does its work in the
 * [EntryTrigger] In method. In reads the collider from CapsuleColliderIn, calls one collider
 * member, copies each input to its matching output, and then fires a trigger. Most blocks use an
 * `as` cast, write an error message and fire "Error" when the input is not a CapsuleCollider. The
 * Raycast and CompareTag blocks cast directly and instead branch on their boolean result between
 * the unnamed trigger and "FALSE". Outputs are always written before any trigger fires, so blocks
 * reached through that trigger see current values.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for the hideFlags property that CapsuleCollider inherits from
	/// UnityEngine.Object; it outputs the current flags without changing them.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CapsuleCollider")]
	[VisualLogicBlock("hideFlags", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	public class CapsuleColliderhideFlagsGet : LogicBlock
	{
		/// <summary>
		/// Holds the collider to read. Any value that is not a CapsuleCollider, null included,
		/// sends the block down the "Error" trigger.
		/// </summary>
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers "Exit" and "Error". In fires "Error" by name and calls the parameterless
		/// ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var correct = true;
			// `as` yields null both for a null input and for an object of another type, so one
			// check below covers both cases.
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			var isValid = ctx != null;
			if(isValid == false){
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The early return above means isValid is true whenever this line is reached, so this
			// branch always runs.
			if(isValid == correct)
			{
				hideflagsOut.Value = ctx.hideFlags;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Setter block for hideFlags. It writes the flags onto the collider and then passes that same
	/// collider instance on through CapsuleColliderOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CapsuleCollider")]
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
	public class CapsuleColliderhideFlagsSet : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		/// <summary>
		/// Receives the input collider itself rather than a copy, so later blocks act on the object
		/// whose flags were just set.
		/// </summary>
		public Variable CapsuleColliderOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var correct = true;
			// Same `as` check as the getter: null and wrong-typed inputs both end at "Error"
			// before any assignment.
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			var isValid = ctx != null;
			
			if(isValid == false){
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isValid == correct)
			{
				// The unboxing cast requires hideFlagsIn to hold a HideFlags value; any other
				// boxed type throws here, after validation has already passed.
				ctx.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				CapsuleColliderOut.Value = ctx;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Calls ClosestPointOnBounds, which measures against the collider's world-space axis-aligned
	/// bounding box, not the capsule shape. For bounds from (0,0,0) to (1,2,1) and position
	/// (3,1,0), the result is (1,1,0). A position already inside the box comes back unchanged.
	/// </summary>
	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "position (Vector3)\r\n\r\nOutput parameters:\r\n - " + "position (Vector3)\r\n - result (Vector3)\r\n")]
	public class CapsuleColliderClosestPointOnBoundsDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A missing or wrong-typed collider writes the message below and fires "Error",
			// leaving result and positionOut as they were.
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = (UnityEngine.Vector3)ctx.ClosestPointOnBounds((Vector3)positionIn.Value);
			// Echoes the input position so a graph can keep wiring the same value onward from this
			// block.
			positionOut.Value = positionIn.Value;
			ActivateTrigger();
		}
	}	
	
	/// <summary>
	/// Casts a ray against this one collider only, ignoring every other collider in the scene, and
	/// reports whether it hit within the given distance.
	/// </summary>
	[VisualLogicBlock("Raycast", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.Raycast()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "ray (Ray)\r\n - " + "distance (Single)\r\n\r\nOutput parameters:\r\n - " + "ray (Ray)\r\n - " + "hitInfo (RaycastHit)\r\n - " + "distance (Single)\r\n - result (Boolean)\r\n")]
	public class CapsuleColliderRaycastDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// rayIn, rayOut, hitInfoOut, distanceIn and distanceOut carry no Parameter attribute,
		/// unlike result and errorMessage.
		/// </summary>
		public Variable rayIn;
		public Variable rayOut;
		public Variable hitInfoOut;
		public Variable distanceIn;
		public Variable distanceOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Registers "TRUE" and "FALSE" only. No "Error" trigger exists here, because In does not
		/// check its input.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// A direct cast with no null check: a null input reaches the Raycast call, and a
			// non-CapsuleCollider value throws at the cast, so neither case leads to a trigger.
			var ctx = (UnityEngine.CapsuleCollider)CapsuleColliderIn.Value;
			
			RaycastHit hitInfo_1;
			// distanceIn must hold a boxed float, because unboxing to Single fails on a boxed int
			// or double.
			result.Value = ctx.Raycast((UnityEngine.Ray)rayIn.Value, out hitInfo_1, (System.Single)distanceIn.Value);
			rayOut.Value = rayIn.Value;
			// hitInfo is copied out on both hit and miss, so downstream blocks should consult
			// result before trusting it.
			hitInfoOut.Value = hitInfo_1;
			distanceOut.Value = distanceIn.Value;
			
			// Branches on the value just stored. A hit fires the parameterless trigger and returns
			// early; a miss fires "FALSE".
			if((bool)result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}	
	
	/// <summary>
	/// Looks up a component of the given Type on the collider's GameObject.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.GetComponent()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "type (Type)\r\n\r\nOutput parameters:\r\n - " + "type (Type)\r\n - result (Component)\r\n")]
	public class CapsuleColliderGetComponentDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Finding no component is not treated as an error. Control still goes to the
			// parameterless trigger with whatever GetComponent returned.
			result.Value = ctx.GetComponent((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}	
	
	/// <summary>
	/// Same lookup as the block above, but uses the overload that takes the type name as a string
	/// instead of a Type.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription(
		"CapsuleCollider.GetComponent()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "type (String)\r\n\r\nOutput parameters:\r\n - " + "type (String)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	public class CapsuleColliderGetComponentDo1 : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// typeIn must hold a string; the cast throws on any other stored type.
			result.Value = ctx.GetComponent((System.String)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}	
	
	/// <summary>
	/// Searches the collider's GameObject first, then its descendants, returning the first
	/// component of type t.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "t (Type)\r\n\r\nOutput parameters:\r\n - " + "t (Type)\r\n - result (Component)\r\n")]
	public class CapsuleColliderGetComponentInChildrenDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This overload skips inactive descendants. The includeInactive variant below is the
			// way to reach them.
			result.Value = ctx.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}	
	
	/// <summary>
	/// Collects every component of type t on the GameObject and its descendants into a Component
	/// array.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "t (Type)\r\n\r\nOutput parameters:\r\n - " + "t (Type)\r\n - result (Component[])\r\n")]
	public class CapsuleColliderGetComponentsInChildrenDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Uses the default search, which leaves out components on inactive children.
			result.Value = ctx.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}	
	
	/// <summary>
	/// Same search as the previous block, with includeInactive deciding whether components on
	/// inactive descendants are included.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "t (Type)\r\n - " + "includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - " + "t (Type)\r\n - " + "includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class CapsuleColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both inputs are unboxed, so includeInactiveIn must hold a bool. A null there throws
			// even when the collider is valid.
			result.Value = ctx.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}	
	
	/// <summary>
	/// Returns all components of type t attached to the collider's own GameObject, without
	/// searching children.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.GetComponents()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "type (Type)\r\n\r\nOutput parameters:\r\n - " + "type (Type)\r\n - result (Component[])\r\n")]
	public class CapsuleColliderGetComponentsDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// When nothing matches, result holds an empty array rather than null, and the block
			// still exits normally.
			result.Value = ctx.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}	
	
	/// <summary>
	/// Tests the GameObject's tag against the given string and routes control by the outcome rather
	/// than by validity.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription(
		"CapsuleCollider.CompareTag()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "tag (String)\r\n\r\nOutput parameters:\r\n - " + "tag (String)\r\n - result (Boolean)\r\n")]
	public class CapsuleColliderCompareTagDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// Only "TRUE" and "FALSE" are registered, so this block has no error path for a bad
		/// collider input.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Direct cast as in the Raycast block. A null input fails at the CompareTag call
			// instead of firing a trigger.
			var ctx = (UnityEngine.CapsuleCollider)CapsuleColliderIn.Value;
			result.Value = ctx.CompareTag((System.String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// A match fires the parameterless trigger and returns; a mismatch falls through to
			// "FALSE".
			if((bool)result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}	
	
	/// <summary>
	/// Sends methodName with value to every MonoBehaviour on the collider's GameObject and on each
	/// of its ancestors.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription(
		"CapsuleCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - " + "CapsuleCollider Instance (CapsuleCollider)\r\n - " + "methodName (String)\r\n - " + "value (Object)\r\n - " + "options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - " + "methodName (String)\r\n - " + "value (System.Object)\r\n - " + "options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	public class CapsuleColliderSendMessageUpwardsDo : LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute. In stores the collider itself here, because
		/// SendMessageUpwards has no return value.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ctx = CapsuleColliderIn.Value as CapsuleCollider;
			if(ctx == null){
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// options is unboxed to SendMessageOptions. With RequireReceiver, Unity reports an
			// error when no receiver handles the message.
			ctx.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Receivers run synchronously inside SendMessageUpwards, so any changes they make are
			// already in place before the outputs below are read.
			result.Value = ctx;
			ActivateTrigger();
		}
	}
}
