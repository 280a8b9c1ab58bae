/*
 * Exposes WheelCollider properties and methods as visual logic blocks. Each class declares
 * Variable fields as its In and Out ports, registers its output trigger names in
 * OnInitializeDefaultData, and does its work in the [EntryTrigger] method In. In reads the
 * collider from WheelColliderIn, calls the Unity member, writes the result and pass-through copies
 * of the inputs into Out variables, and then fires a trigger. Most blocks send a missing instance
 * to "Error" with a message. The three boolean blocks instead branch on the result, calling
 * ActivateTrigger with no name when it is true and "FALSE" when it is false. Each block keeps only
 * its own Variable fields, so a value stays until a later call overwrites it; for example, nameOut
 * keeps its last name when a call takes the Error path.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	#region Properties

	/// <summary>
	/// Reads the name of the incoming collider into nameOut. A null or wrong-typed input is
	/// reported through errorMessage and the "Error" trigger instead.
	/// </summary>
	[VisualLogicBlockDescription ("Return name (String) property of WheelCollider")]
	[VisualLogicBlock ("name", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
	[Obsolete]
	public class WheelCollidernameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// In reads this port with an as-cast, so a Value holding any other type is handled the
		/// same as null.
		/// </summary>
		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(string), Value = default(string) };

		[Parameter (VariableType.Out, typeof (string), Name = "name")]
		public Variable nameOut = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string) };

		/// <summary>
		/// Written only on the failure path, so after a successful call it still holds whatever
		/// message an earlier failure left.
		/// </summary>
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string) };

		/// <summary>
		/// Registers the named triggers. In fires "Error" by name, and its success path calls
		/// ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool sample = true;
			var data = WheelColliderIn.Value as WheelCollider;
			// The comparison uses Unity's overloaded != for UnityEngine.Object, so a collider that
			// has already been destroyed also counts as null and takes the Error path.
			bool check = (data != (WheelCollider)null);
			if (!check) {
				// nameOut is not touched on this path and keeps the value from the last successful
				// call.
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (check == sample) {
				// The output is written before ActivateTrigger, so it already holds the new name
				// when the trigger fires.
				nameOut.Value = data.name;
				ActivateTrigger ();
				return;
			} else {
				return;
			}
		}
	}

	/// <summary>
	/// Assigns nameIn to the incoming collider's name. It then passes the same collider out through
	/// WheelColliderOut so later blocks can keep working on it.
	/// </summary>
	[VisualLogicBlockDescription ("Sets name (String) property of WheelCollider")]
	[VisualLogicBlock ("name", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set")]
	[Obsolete]
	public class WheelCollidernameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(string), Value = default(string) };

		/// <summary>
		/// Cast with (String) in In, so a non-string Value throws InvalidCastException there, while
		/// null is handed to the name setter as is.
		/// </summary>
		[Parameter (VariableType.In, typeof (string), Name = "name")]
		public Variable nameIn = new Variable{ Type = VariableType.In,  Class = typeof(string), Value = default(string) };

		/// <summary>
		/// Receives the same object reference as the input, after the change, not a copy.
		/// </summary>
		public Variable WheelColliderOut = new Variable { Type = VariableType.Out, Class = typeof(string), Value = default(string) };

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string) };

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool sample = true;
			var data = WheelColliderIn.Value as WheelCollider;
			bool check = (data != (WheelCollider)null);
			// A missing instance returns before nameIn is cast, so a bad name value cannot throw
			// on this path.
			if (!check) {
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (check == sample) {
				// A component shares its name with its GameObject in Unity, so this renames the
				// whole GameObject that the collider sits on.
				data.name = (String)nameIn.Value;
				// Forwarding the changed instance lets several Set blocks be chained on one
				// collider.
				WheelColliderOut.Value = data;
				ActivateTrigger ();
				return;
			} else {
				return;
			}
		}
	}

	/// <summary>
	/// Reads the collider's hideFlags bit mask, with the same null handling as the name getter.
	/// </summary>
	[VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of WheelCollider")]
	[VisualLogicBlock ("hideFlags", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
	[Obsolete]
	public class WheelColliderhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(HideFlags), Value = default(HideFlags) };

		/// <summary>
		/// HideFlags is a flags enum, so one result can combine values such as HideInHierarchy |
		/// NotEditable. The default value is None.
		/// </summary>
		[Parameter (VariableType.Out, typeof (HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut = new Variable{ Type = VariableType.Out,  Class = typeof(HideFlags), Value = default(HideFlags) };

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string) };

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool sample = true;
			var data = WheelColliderIn.Value as WheelCollider;
			// Unity's overloaded != again treats a destroyed collider as null.
			bool check = (data != (WheelCollider)null);
			if (!check) {
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (check == sample) {
				// Read after the null check, so hideflagsOut keeps its previous mask when the call
				// fails.
				hideflagsOut.Value = data.hideFlags;
				ActivateTrigger ();
				return;
			} else {
				return;
			}
		}
	}

	/// <summary>
	/// Writes hideFlagsIn into the collider's hideFlags and forwards the collider through
	/// WheelColliderOut.
	/// </summary>
	[VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of WheelCollider")]
	[VisualLogicBlock ("hideFlags", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set")]
	[Obsolete]
	public class WheelColliderhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(HideFlags), Value = default(HideFlags) };

		/// <summary>
		/// Unboxed with a (HideFlags) cast in In. HideFlags is a value type, so a null Value throws
		/// NullReferenceException there instead of being passed on.
		/// </summary>
		[Parameter (VariableType.In, typeof (HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn = new Variable{ Type = VariableType.In,  Class = typeof(HideFlags), Value = default(HideFlags) };

		public Variable WheelColliderOut = new Variable { Type = VariableType.Out, Class = typeof(HideFlags), Value = default(HideFlags) };

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string) };

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool sample = true;
			var data = WheelColliderIn.Value as WheelCollider;
			bool check = (data != (WheelCollider)null);
			if (!check) {
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (check == sample) {
				// Replaces the whole mask rather than adding to it. For example, a collider with
				// HideInHierarchy that is given NotEditable ends with NotEditable only; to keep
				// both, OR them together before this block.
				data.hideFlags = (HideFlags)hideFlagsIn.Value;
				// The output holds the changed object itself, so later reads see the new flags.
				WheelColliderOut.Value = data;
				ActivateTrigger ();
				return;
			} else {
				return;
			}
		}
	}

	#endregion

	#region Specific Methods

	/// <summary>
	/// Asks Unity whether the wheel is touching a surface right now, and outputs both the contact
	/// data and the boolean. Precondition: WheelColliderIn must hold a WheelCollider. The direct
	/// cast throws InvalidCastException on another type, and a null instance throws at the
	/// GetGroundHit call.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.GetGroundHit()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n\r\nOutput parameters:\r\n - hit (WheelHit)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock ("GetGroundHit", "UnityEngine/WheelCollider", ParentName = "WheelCollider Do")]
	public class WheelColliderGetGroundHitDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};
		/// <summary>
		/// WheelHit is a struct, so hitOut stores a boxed copy that later physics steps do not
		/// change.
		/// </summary>
		public Variable hitOut = new Variable { Type = VariableType.Out, Class = typeof(WheelHit), Value = default(WheelHit)};

		[Parameter (VariableType.Out, typeof (bool), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(bool), Value = default(bool)};


		/// <summary>
		/// Registers "TRUE" and "FALSE". In fires "FALSE" by name, and on contact it calls
		/// ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			var WheelColliderInput = (WheelCollider)WheelColliderIn.Value;
			WheelHit hit;
			// C# requires GetGroundHit to assign its out parameter, so hit is defined even when
			// the result is false. Both outputs are therefore written on every call, whether or
			// not there is contact.
			result.Value = WheelColliderInput.GetGroundHit(out hit);
			hitOut.Value = hit;
			// result.Value is stored as object, so it is unboxed back to bool to pick the branch.
			if((bool)result.Value)
			{
				ActivateTrigger ();
			} 
			else 
			{
				ActivateTrigger ("FALSE");
			}

		}



	}

	/// <summary>
	/// Returns the point on the collider's axis-aligned bounding box closest to position. For
	/// bounds from (0,0,0) to (1,1,1), the position (2,0.5,0.5) gives (1,0.5,0.5); a point already
	/// inside the box comes back unchanged.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
	[VisualLogicBlock ("ClosestPointOnBounds", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	public class WheelColliderClosestPointOnBoundsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		/// <summary>
		/// Unboxed with (Vector3) in In. Vector3 is a struct, so a null Value throws there, after
		/// the instance check has already passed.
		/// </summary>
		[Parameter (VariableType.In, typeof (Vector3), Name = "position")]
		public Variable positionIn = new Variable{ Type = VariableType.In,  Class = typeof(Vector3), Value = default(Vector3)};

		[Parameter (VariableType.Out, typeof (Vector3), Name = "position")]
		public Variable positionOut = new Variable{ Type = VariableType.Out,  Class = typeof(Vector3), Value = default(Vector3)};

		[Parameter (VariableType.Out, typeof (Vector3), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(Vector3), Value = default(Vector3)};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// This uses == null directly, but it is still Unity's overloaded operator because the
			// variable is typed WheelCollider, so destroyed colliders are caught too.
			var WheelColliderInput = WheelColliderIn.Value as WheelCollider;
			if (WheelColliderInput == null) {
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The result is computed before the input is echoed, so both outputs are set before
			// the trigger fires.
			result.Value = WheelColliderInput.ClosestPointOnBounds((Vector3)positionIn.Value);
			// Echoes the input unchanged, so the position is also available on an output port.
			positionOut.Value = positionIn.Value;
			ActivateTrigger ();

		}



	}

	/// <summary>
	/// Casts the ray against this collider only and ignores every other collider in the scene. The
	/// result is true when the ray hits within distance, and hitInfo then holds the contact point,
	/// normal and distance.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.Raycast()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock ("Raycast", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	public class WheelColliderRaycastDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};
		/// <summary>
		/// The Ray and float ports are unboxed in In, so each must hold a boxed value of exactly
		/// that type. For example, a boxed double distance throws InvalidCastException rather than
		/// being converted.
		/// </summary>
		public Variable rayIn = new Variable { Type = VariableType.In, Class = typeof(Ray), Value = default(Ray)};
		public Variable rayOut = new Variable { Type = VariableType.Out, Class = typeof(Ray), Value = default(Ray)};
		public Variable hitInfoOut = new Variable { Type = VariableType.Out, Class = typeof(RaycastHit), Value = default(RaycastHit)};
		public Variable distanceIn = new Variable { Type = VariableType.In, Class = typeof(float), Value = default(float)};
		public Variable distanceOut = new Variable { Type = VariableType.Out, Class = typeof(float), Value = default(float)};

		[Parameter (VariableType.Out, typeof (bool), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(bool), Value = default(bool)};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			// Same precondition as GetGroundHit: the direct cast needs a WheelCollider, and a null
			// instance fails at the Raycast call.
			var WheelColliderInput = (WheelCollider)WheelColliderIn.Value;
			RaycastHit hitInfo;
			// distance caps the length of the ray. A ray aimed at the collider from 5 units away
			// with distance 3 cannot reach it, so the result is false.
			result.Value = WheelColliderInput.Raycast((Ray)rayIn.Value, out hitInfo, (float)distanceIn.Value);
			// The pass-through outputs and hitInfoOut are written on both the hit and the miss
			// path, before the branch.
			rayOut.Value = rayIn.Value;
			hitInfoOut.Value = hitInfo;
			distanceOut.Value = distanceIn.Value;
			// A hit calls ActivateTrigger with no name; a miss fires "FALSE".
			if((bool)result.Value)
			{
				ActivateTrigger ();
			} 
			else 
			{
				ActivateTrigger ("FALSE");
			}

		}



	}

	/// <summary>
	/// Looks up a component of the given Type on the collider's GameObject. Unity returns null when
	/// none is attached, and the unnamed trigger still fires with that null result.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.GetComponent()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock ("GetComponent", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		/// <summary>
		/// Cast with (Type), a reference cast, so a null typeIn is passed on to GetComponent
		/// unchanged.
		/// </summary>
		[Parameter (VariableType.In, typeof (Type), Name = "type")]
		public Variable typeIn = new Variable{ Type = VariableType.In,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Type), Name = "type")]
		public Variable typeOut = new Variable{ Type = VariableType.Out,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Component), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(Component), Value = default(Component)};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var WheelColliderInput = WheelColliderIn.Value as WheelCollider;
			// Only the instance is checked; typeIn is not checked before the call.
			if (WheelColliderInput == null) {
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			result.Value = WheelColliderInput.GetComponent((Type)typeIn.Value);
			// The type is echoed after the lookup, so it pairs with this call's result.
			typeOut.Value = typeIn.Value;
			ActivateTrigger ();

		}



	}

	/// <summary>
	/// Same flow as the Type overload, except that the component is looked up by a type name
	/// string.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.GetComponent()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[VisualLogicBlock ("GetComponent", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.In, typeof (string), Name = "type")]
		public Variable typeIn = new Variable{ Type = VariableType.In,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.Out, typeof (string), Name = "type")]
		public Variable typeOut = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.Out, typeof (Component), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(Component), Value = default(Component)};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var WheelColliderInput = WheelColliderIn.Value as WheelCollider;
			if (WheelColliderInput == null) {
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The string goes straight to Unity's GetComponent(string), and a name that matches no
			// attached component gives a null result.
			result.Value = WheelColliderInput.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger ();

		}



	}

	/// <summary>
	/// Returns the first component of type t found on the GameObject or its children. Unity
	/// searches depth first and, in this overload, skips inactive GameObjects.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock ("GetComponentInChildren", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.In, typeof (Type), Name = "t")]
		public Variable tIn = new Variable{ Type = VariableType.In,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Type), Name = "t")]
		public Variable tOut = new Variable{ Type = VariableType.Out,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Component), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(Component), Value = default(Component)};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var WheelColliderInput = WheelColliderIn.Value as WheelCollider;
			if (WheelColliderInput == null) {
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The result is null when nothing matches, and the unnamed trigger still fires.
			result.Value = WheelColliderInput.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger ();

		}



	}

	/// <summary>
	/// Returns every component of type t on the GameObject and its children. This overload leaves
	/// out inactive GameObjects, and no match gives an empty array.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock ("GetComponentsInChildren", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.In, typeof (Type), Name = "t")]
		public Variable tIn = new Variable{ Type = VariableType.In,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Type), Name = "t")]
		public Variable tOut = new Variable{ Type = VariableType.Out,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Component[]), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(Component[]), Value = default(Component[])};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var WheelColliderInput = WheelColliderIn.Value as WheelCollider;
			if (WheelColliderInput == null) {
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The array is stored as one object in result.Value; downstream blocks get the array
			// itself.
			result.Value = WheelColliderInput.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger ();

		}



	}

	/// <summary>
	/// Same as the previous block, but includeInactive chooses whether components on inactive
	/// GameObjects are returned as well.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock ("GetComponentsInChildren", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.In, typeof (Type), Name = "t")]
		public Variable tIn = new Variable{ Type = VariableType.In,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Type), Name = "t")]
		public Variable tOut = new Variable{ Type = VariableType.Out,  Class = typeof(Type), Value = default(Type)};

		/// <summary>
		/// Unboxed with (bool) in In, so a null Value throws; the default is false, which matches
		/// the one-argument overload.
		/// </summary>
		[Parameter (VariableType.In, typeof (bool), Name = "includeInactive")]
		public Variable includeInactiveIn = new Variable{ Type = VariableType.In,  Class = typeof(bool), Value = default(bool)};

		[Parameter (VariableType.Out, typeof (bool), Name = "includeInactive")]
		public Variable includeInactiveOut = new Variable{ Type = VariableType.Out,  Class = typeof(bool), Value = default(bool)};

		[Parameter (VariableType.Out, typeof (Component[]), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(Component[]), Value = default(Component[])};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var WheelColliderInput = WheelColliderIn.Value as WheelCollider;
			if (WheelColliderInput == null) {
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// With includeInactive true, a component on a disabled child is included in the
			// result; with false it is left out.
			result.Value = WheelColliderInput.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are echoed after the call, so they match the result of this call.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger ();

		}



	}

	/// <summary>
	/// Returns all components of the given Type on this GameObject only, without searching
	/// children. No match gives an empty array.
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.GetComponents()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock ("GetComponents", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.In, typeof (Type), Name = "type")]
		public Variable typeIn = new Variable{ Type = VariableType.In,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Type), Name = "type")]
		public Variable typeOut = new Variable{ Type = VariableType.Out,  Class = typeof(Type), Value = default(Type)};

		[Parameter (VariableType.Out, typeof (Component[]), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(Component[]), Value = default(Component[])};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			var WheelColliderInput = WheelColliderIn.Value as WheelCollider;
			if (WheelColliderInput == null) {
				errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// The call can match more than one component, so the result is always an array, unlike
			// GetComponent.
			result.Value = WheelColliderInput.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger ();

		}



	}

	/// <summary>
	/// Tests the GameObject's tag against tagIn. A match calls ActivateTrigger with no name, and a
	/// mismatch fires "FALSE".
	/// </summary>
	[VisualLogicBlockDescription ("WheelCollider.CompareTag()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock ("CompareTag", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[Obsolete]
	public class WheelColliderCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
	{

		public Variable WheelColliderIn = new Variable { Type = VariableType.In, Class = typeof(WheelCollider), Value = default(WheelCollider)};

		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.In, typeof (string), Name = "tag")]
		public Variable tagIn = new Variable{ Type = VariableType.In,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.Out, typeof (string), Name = "tag")]
		public Variable tagOut = new Variable{ Type = VariableType.Out,  Class = typeof(string), Value = default(string)};

		[Parameter (VariableType.Out, typeof (bool), Name = "result")]
		public Variable result = new Variable{ Type = VariableType.Out,  Class = typeof(bool), Value = default(bool)};


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			// There is no null check here. The direct cast needs a WheelCollider, and a null
			// instance throws at the CompareTag call.
			var WheelColliderInput = (WheelCollider)WheelColliderIn.Value;
			result.Value = WheelColliderInput.CompareTag((string)tagIn.Value);
			// The tag is echoed before the branch, so it is set on both the match and the mismatch
			// path.
			tagOut.Value = tagIn.Value;
			if((bool)result.Value)
			{
				ActivateTrigger ();
			} 
			else 
			{
				ActivateTrigger ("FALSE");
			}

		}



	}



	#endregion


}
