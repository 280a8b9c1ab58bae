/*
 * Exposes overloads of UnityEngine.Transform's Rotate, RotateAround, LookAt, TransformDirection
 * and InverseTransformDirection as visual logic blocks, one LogicBlock subclass per overload. Each
 * block's In entry trigger first reads the target Transform from TransformIn. It then converts the
 * argument variables to the overload's parameter types and makes the call. After that it copies
 * every argument input into its matching Out variable and writes result, then activates the
 * trigger with no name. If TransformIn does not yield a Transform, In instead stores a message in
 * errorMessage, activates "Error" and returns without touching the Transform or any output.
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers for each block.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block for Rotate(Vector3 eulerAngles, Space relativeTo). With relativeTo Space.World, an
	/// input of (0, 90, 0) turns the object 90 degrees about the world up axis, while Space.Self
	/// turns it about its own local up axis.
	/// </summary>
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - eulerAngles (Vector3)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - eulerAngles (Vector3)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo1 : LogicBlock
	{
		/// <summary>
		/// Holds the Transform to operate on. In reads it with an as cast, so a value of another
		/// type takes the Error path rather than throwing.
		/// </summary>
		public Variable TransformIn;

		/// <summary>
		/// Written only on the Error path; the success path leaves whatever value it already held.
		/// </summary>
		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable eulerAnglesIn;

		/// <summary>
		/// Receives a copy of eulerAnglesIn after the rotation, so later blocks can reuse the same
		/// angles without rewiring the input.
		/// </summary>
		public Variable eulerAnglesOut;

		public Variable relativeToIn;

		public Variable relativeToOut;

		/// <summary>
		/// Set to the rotated Transform itself on success, which lets a following block keep
		/// working on the same object.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Unity overloads == for its objects, so the null check also sends a destroyed Transform
		/// down the Error path. The explicit casts of the argument values run before any output is
		/// written. If one throws, the exception leaves In with the outputs unchanged and no
		/// trigger activated.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				// Stored before "Error" is activated so the message is already in place when that
				// trigger fires.
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			thisRef.Rotate((UnityEngine.Vector3)eulerAnglesIn.Value, (UnityEngine.Space)relativeToIn.Value);
			// Outputs are copied only after Rotate returns, so they never report arguments of a
			// call that did not happen.
			eulerAnglesOut.Value = eulerAnglesIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		/// <summary>
		/// Registers the two named output triggers. The "Error" name here must match the string In
		/// passes to ActivateTrigger, so the two have to be renamed together.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for Rotate(float xAngle, float yAngle, float zAngle). This overload takes no Space
	/// argument, so it rotates in the Transform's local space, which is Unity's default; the three
	/// angles are in degrees.
	/// </summary>
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n\r\nOutput parameters:\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n")]
	[VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo2 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable xAngleIn;

		public Variable xAngleOut;

		public Variable yAngleIn;

		public Variable yAngleOut;

		public Variable zAngleIn;

		public Variable zAngleOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Each argument is cast to Single separately, and the casts are evaluated left to
			// right before Rotate is called. A failing cast on any of the three therefore leaves
			// the Transform unrotated.
			thisRef.Rotate((System.Single)xAngleIn.Value, (System.Single)yAngleIn.Value, (System.Single)zAngleIn.Value);
			xAngleOut.Value = xAngleIn.Value;
			yAngleOut.Value = yAngleIn.Value;
			zAngleOut.Value = zAngleIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for the same three-angle Rotate with an explicit relativeTo Space. The caller chooses
	/// between local and world axes instead of getting the local default that TransformRotateDo2
	/// uses.
	/// </summary>
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - xAngle (Single)\r\n - yAngle (Single)\r\n - zAngle (Single)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo3 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable xAngleIn;

		public Variable xAngleOut;

		public Variable yAngleIn;

		public Variable yAngleOut;

		public Variable zAngleIn;

		public Variable zAngleOut;

		public Variable relativeToIn;

		public Variable relativeToOut;

		/// <summary>
		/// As in the other Rotate blocks, result carries the Transform, not a rotation value.
		/// </summary>
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// relativeToIn is cast to the UnityEngine.Space enum, and the angles are applied in
			// degrees about the chosen axes.
			thisRef.Rotate((System.Single)xAngleIn.Value, (System.Single)yAngleIn.Value, (System.Single)zAngleIn.Value, (UnityEngine.Space)relativeToIn.Value);
			xAngleOut.Value = xAngleIn.Value;
			yAngleOut.Value = yAngleIn.Value;
			zAngleOut.Value = zAngleIn.Value;
			relativeToOut.Value = relativeToIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for Rotate(Vector3 axis, float angle), turning the object by angle degrees around
	/// axis. Without a Space argument the axis is read in local space, so axis (0, 1, 0) with angle
	/// 45 turns the object 45 degrees about its own up direction.
	/// </summary>
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - axis (Vector3)\r\n - angle (Single)\r\n\r\nOutput parameters:\r\n - axis (Vector3)\r\n - angle (Single)\r\n")]
	[VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo4 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable axisIn;

		public Variable axisOut;

		public Variable angleIn;

		public Variable angleOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Rotate mutates the Transform in place and returns nothing, so result is filled from
			// thisRef below.
			thisRef.Rotate((UnityEngine.Vector3)axisIn.Value, (System.Single)angleIn.Value);
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for Rotate(Vector3 axis, float angle, Space relativeTo). It behaves like
	/// TransformRotateDo4, except that with relativeTo Space.World the axis is taken in world
	/// coordinates.
	/// </summary>
	[VisualLogicBlockDescription("Transform.Rotate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - axis (Vector3)\r\n - angle (Single)\r\n - relativeTo (Space)\r\n\r\nOutput parameters:\r\n - axis (Vector3)\r\n - angle (Single)\r\n - relativeTo (Space)\r\n")]
	[VisualLogicBlock("Rotate", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateDo5 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable axisIn;

		public Variable axisOut;

		public Variable angleIn;

		public Variable angleOut;

		public Variable relativeToIn;

		public Variable relativeToOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			thisRef.Rotate((UnityEngine.Vector3)axisIn.Value, (System.Single)angleIn.Value, (UnityEngine.Space)relativeToIn.Value);
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			// relativeToOut echoes the Space value exactly as it arrived, without converting it.
			relativeToOut.Value = relativeToIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for RotateAround(point, axis, angle), which moves the object's position as well as its
	/// orientation. For an object at (1, 0, 0) with point (0, 0, 0), axis (0, 1, 0) and angle 90,
	/// it ends at (0, 0, -1), turned by 90 degrees.
	/// </summary>
	[VisualLogicBlockDescription("Transform.RotateAround()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - point (Vector3)\r\n - axis (Vector3)\r\n - angle (Single)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n - axis (Vector3)\r\n - angle (Single)\r\n")]
	[VisualLogicBlock("RotateAround", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformRotateAroundDo : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// World-space pivot of the orbit. A Transform already located at this point only turns in
		/// place, since its distance from the pivot is zero.
		/// </summary>
		public Variable pointIn;

		public Variable pointOut;

		public Variable axisIn;

		public Variable axisOut;

		public Variable angleIn;

		public Variable angleOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// point and axis are in world space for this call, and the angle is in degrees.
			thisRef.RotateAround((UnityEngine.Vector3)pointIn.Value, (UnityEngine.Vector3)axisIn.Value, (System.Single)angleIn.Value);
			pointOut.Value = pointIn.Value;
			axisOut.Value = axisIn.Value;
			angleOut.Value = angleIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for LookAt(Transform target). It turns the object so its forward (+Z) axis points at
	/// the target's position, using Vector3.up as the up hint.
	/// </summary>
	[VisualLogicBlockDescription("Transform.LookAt()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - target (Transform)\r\n\r\nOutput parameters:\r\n - target (Transform)\r\n")]
	[VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformLookAtDo : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Read with a direct cast in In, unlike TransformIn, so a value of another type throws
		/// instead of reaching the Error path.
		/// </summary>
		public Variable targetIn;

		public Variable targetOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only TransformIn is checked for null; targetIn is passed straight to LookAt with no
			// check of its own.
			thisRef.LookAt((UnityEngine.Transform)targetIn.Value);
			// targetOut receives the same Transform reference that was looked at, since Transform
			// is a reference type.
			targetOut.Value = targetIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for LookAt(Transform target, Vector3 worldUp), where worldUp is the hint for the
	/// object's up direction after the turn instead of Vector3.up.
	/// </summary>
	[VisualLogicBlockDescription("Transform.LookAt()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - target (Transform)\r\n - worldUp (Vector3)\r\n\r\nOutput parameters:\r\n - target (Transform)\r\n - worldUp (Vector3)\r\n")]
	[VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformLookAtDo1 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable targetIn;

		public Variable targetOut;

		public Variable worldUpIn;

		public Variable worldUpOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The target is cast before worldUp, and both casts complete before the Transform is
			// turned.
			thisRef.LookAt((UnityEngine.Transform)targetIn.Value, (UnityEngine.Vector3)worldUpIn.Value);
			targetOut.Value = targetIn.Value;
			worldUpOut.Value = worldUpIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for LookAt(Vector3 worldPosition, Vector3 worldUp). It aims at a fixed point instead
	/// of another Transform, so the aim does not follow anything that moves later.
	/// </summary>
	[VisualLogicBlockDescription("Transform.LookAt()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - worldPosition (Vector3)\r\n - worldUp (Vector3)\r\n\r\nOutput parameters:\r\n - worldPosition (Vector3)\r\n - worldUp (Vector3)\r\n")]
	[VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformLookAtDo2 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable worldPositionIn;

		public Variable worldPositionOut;

		public Variable worldUpIn;

		public Variable worldUpOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// worldPositionIn is a point, not a direction. Passing (0, 0, 1) aims at that world
			// point, which is the +Z direction only for an object sitting at the origin.
			thisRef.LookAt((UnityEngine.Vector3)worldPositionIn.Value, (UnityEngine.Vector3)worldUpIn.Value);
			worldPositionOut.Value = worldPositionIn.Value;
			worldUpOut.Value = worldUpIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for LookAt(Vector3 worldPosition) with Vector3.up as the implicit up hint. Like the
	/// other LookAt blocks, it changes only rotation, not position.
	/// </summary>
	[VisualLogicBlockDescription("Transform.LookAt()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - worldPosition (Vector3)\r\n\r\nOutput parameters:\r\n - worldPosition (Vector3)\r\n")]
	[VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformLookAtDo3 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable worldPositionIn;

		public Variable worldPositionOut;

		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			thisRef.LookAt((UnityEngine.Vector3)worldPositionIn.Value);
			worldPositionOut.Value = worldPositionIn.Value;
			result.Value = thisRef;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for TransformDirection(Vector3), which maps a local-space direction to world space
	/// using only the rotation, ignoring position and scale. With the object rotated (0, 90, 0),
	/// direction (0, 0, 1) comes out as (1, 0, 0).
	/// </summary>
	[VisualLogicBlockDescription("Transform.TransformDirection()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - direction (Vector3)\r\n - result (Vector3)\r\n")]
	[VisualLogicBlock("TransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformTransformDirectionDo : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable directionIn;

		public Variable directionOut;

		/// <summary>
		/// Here result holds the computed Vector3 rather than the Transform.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// TransformDirection only reads the Transform, so running this block any number of
			// times leaves the object as it was.
			result.Value = thisRef.TransformDirection((UnityEngine.Vector3)directionIn.Value);
			directionOut.Value = directionIn.Value;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for TransformDirection(float x, float y, float z), the component form of
	/// TransformTransformDirectionDo. It gives the same world vector as passing new Vector3(x, y,
	/// z).
	/// </summary>
	[VisualLogicBlockDescription("Transform.TransformDirection()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - result (Vector3)\r\n")]
	[VisualLogicBlock("TransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformTransformDirectionDo1 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable xIn;

		public Variable xOut;

		public Variable yIn;

		public Variable yOut;

		public Variable zIn;

		public Variable zOut;

		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// All three components are cast before the call, so one failing cast means result and
			// the x, y and z outputs are all left unwritten.
			result.Value = thisRef.TransformDirection((System.Single)xIn.Value, (System.Single)yIn.Value, (System.Single)zIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for InverseTransformDirection(Vector3), the reverse mapping from world to local space,
	/// also unaffected by position and scale. With the object rotated (0, 90, 0), world direction
	/// (1, 0, 0) becomes local (0, 0, 1).
	/// </summary>
	[VisualLogicBlockDescription("Transform.InverseTransformDirection()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - direction (Vector3)\r\n - result (Vector3)\r\n")]
	[VisualLogicBlock("InverseTransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformInverseTransformDirectionDo : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable directionIn;

		public Variable directionOut;

		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Feeding this block's result into TransformTransformDirectionDo on the same Transform
			// gives back the original direction, apart from floating-point rounding.
			result.Value = thisRef.InverseTransformDirection((UnityEngine.Vector3)directionIn.Value);
			directionOut.Value = directionIn.Value;
			ActivateTrigger();
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}

	/// <summary>
	/// Block for InverseTransformDirection(float x, float y, float z), equivalent to the Vector3
	/// form with new Vector3(x, y, z).
	/// </summary>
	[VisualLogicBlockDescription("Transform.InverseTransformDirection()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - result (Vector3)\r\n")]
	[VisualLogicBlock("InverseTransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
	public class TransformInverseTransformDirectionDo1 : LogicBlock
	{
		public Variable TransformIn;

		[Parameter(VariableType.Input, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable xIn;

		public Variable xOut;

		public Variable yIn;

		public Variable yOut;

		public Variable zIn;

		public Variable zOut;

		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var thisRef = TransformIn.Value as UnityEngine.Transform;
			if (thisRef == null)
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The x, y and z outputs echo the raw input values, not the converted local
			// components, which appear only in result.
			result.Value = thisRef.InverseTransformDirection((System.Single)xIn.Value, (System.Single)yIn.Value, (System.Single)zIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			ActivateTrigger();
		}

		/// <summary>
		/// Same trigger registration as every other block here. Each class registers its own, since
		/// none shares a base besides LogicBlock.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	}
}
