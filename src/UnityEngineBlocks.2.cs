/*
 * Wraps Unity engine calls as visual logic blocks: Gizmos drawing, GeometryUtility frustum work,
 * ContactPoint field reads and ConfigurableJoint property access. Each block holds Variable fields
 * whose boxed Value is cast to the Unity type, registers its named output triggers in
 * OnInitializeDefaultData, and does its work in the [EntryTrigger] method In. In reads the inputs,
 * calls Unity, writes the outputs, and only then activates a trigger, so downstream blocks see the
 * new values. The ConfigurableJoint blocks check the joint for null and route to an Error output
 * with a message; the other blocks let a failed cast throw.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Draws an icon at a world position and passes both inputs through unchanged, so the same center
  /// and name can feed later blocks without re-wiring their sources.
  /// </summary>
  [VisualLogicBlockAttribute("DrawIcon", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
  [VisualLogicBlockDescription(@"Gizmos.DrawIcon()

Input parameters:
 - center (Vector3)
 - name (String)

Output parameters:
 - center (Vector3)
 - name (String)
")]
  public class GizmosDrawIconDo1 : LogicBlock
  {
    /// <summary>
    /// Each argument appears as an In/Out pair that shares one Name and differs only in
    /// VariableType; the Out copy is filled from the In copy after the Unity call.
    /// </summary>
    [ParameterAttribute(
    VariableType.In,
    typeof(Vector3),
    Name = "center"
    )]
    public Variable centerIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Vector3),
    Name = "center"
    )]
    public Variable centerOut;

    [ParameterAttribute(
    VariableType.In,
    typeof(string),
    Name = "name"
    )]
    public Variable nameIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(string),
    Name = "name"
    )]
    public Variable nameOut;
  
    /// <summary>
    /// Only one output, Exit, is registered, so this block has no error route: a failure inside In
    /// surfaces as an exception.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    /// <summary>
    /// The Vector3 cast is an unboxing conversion, so centerIn must hold a boxed Vector3; a null
    /// Value throws NullReferenceException and any other type throws InvalidCastException. Because
    /// the draw call comes first, either exception leaves the outputs untouched and fires no
    /// trigger.
    /// </summary>
    [EntryTrigger]
    public void In()
    {
      // The string cast, unlike the Vector3 one, accepts null, so a missing name reaches
      // Gizmos.DrawIcon as null rather than failing at the cast.
      Gizmos.DrawIcon(
             (Vector3)centerIn.Value,
             (string)nameIn.Value
      );

      // The outputs take the input values themselves, not the cast results, so whatever the input
      // held is handed on as is.
      centerOut.Value = centerIn.Value;
      nameOut.Value = nameIn.Value;

      // Both activation calls follow the output writes, so every trigger fires with the mirrored
      // values already in place.
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    /// <summary>
    /// Returning true goes with the ActivateCustomTriggers call in In; the blocks in this file that
    /// skip that call also leave this override out.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Two-argument overload: draws a texture into a screen rectangle with no border values and no
  /// explicit material.
  /// </summary>
  [VisualLogicBlockAttribute("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
  [VisualLogicBlockDescription(@"Gizmos.DrawGUITexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
")]
  public class GizmosDrawGUITextureDo : LogicBlock
  {
    [ParameterAttribute(
    VariableType.In,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectOut;

    public Variable textureIn;
    public Variable textureOut;
  
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // (Rect) is an unboxing cast and throws on null, while (Texture) is a reference cast, so a
      // null texture gets through to Gizmos.DrawGUITexture.
      Gizmos.DrawGUITexture(
             (Rect)screenRectIn.Value,
             (Texture)textureIn.Value
      );

      screenRectOut.Value = screenRectIn.Value;
      textureOut.Value = textureIn.Value;

      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Same draw as the two-argument block with a Material added as the third argument; the class
  /// name suffix is what tells the four DrawGUITexture blocks apart, since they share one display
  /// name.
  /// </summary>
  [VisualLogicBlockAttribute("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
  [VisualLogicBlockDescription(@"Gizmos.DrawGUITexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)
 - mat (Material)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
 - mat (Material)
")]
  public class GizmosDrawGUITextureDo1 : LogicBlock
  {
    [ParameterAttribute(
    VariableType.In,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectOut;

    public Variable textureIn;
    public Variable textureOut;
    public Variable matIn;
    public Variable matOut;
  
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Texture and Material are both reference casts, so either may be null here; only the Rect
      // must be a real boxed value.
      Gizmos.DrawGUITexture(
             (Rect)screenRectIn.Value,
             (Texture)textureIn.Value,
             (Material)matIn.Value
      );

      screenRectOut.Value = screenRectIn.Value;
      textureOut.Value = textureIn.Value;
      matOut.Value = matIn.Value;

      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Widest overload: adds four Int32 border values, passed in left, right, top, bottom order,
  /// before the material.
  /// </summary>
  [VisualLogicBlockAttribute("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
  [VisualLogicBlockDescription(@"Gizmos.DrawGUITexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)
 - mat (Material)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)
 - mat (Material)
")]
  public class GizmosDrawGUITextureDo2 : LogicBlock
  {
    [ParameterAttribute(
    VariableType.In,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectOut;

    public Variable textureIn;
    public Variable textureOut;
    public Variable leftBorderIn;
    public Variable leftBorderOut;
    public Variable rightBorderIn;
    public Variable rightBorderOut;
    public Variable topBorderIn;
    public Variable topBorderOut;
    public Variable bottomBorderIn;
    public Variable bottomBorderOut;
    public Variable matIn;
    public Variable matOut;
  
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Each border cast unboxes, so its Value must be a boxed int: a boxed float 4.0f or long 4L
      // throws InvalidCastException instead of becoming 4. The left, right, top, bottom order
      // follows the Unity overload and must not be rearranged.
      Gizmos.DrawGUITexture(
             (Rect)screenRectIn.Value,
             (Texture)textureIn.Value,
             (Int32)leftBorderIn.Value,
             (Int32)rightBorderIn.Value,
             (Int32)topBorderIn.Value,
             (Int32)bottomBorderIn.Value,
             (Material)matIn.Value
      );

      // Mirrors all seven inputs, including the reference-typed texture and material, even when
      // they are null.
      screenRectOut.Value = screenRectIn.Value;
      textureOut.Value = textureIn.Value;
      leftBorderOut.Value = leftBorderIn.Value;
      rightBorderOut.Value = rightBorderIn.Value;
      topBorderOut.Value = topBorderIn.Value;
      bottomBorderOut.Value = bottomBorderIn.Value;
      matOut.Value = matIn.Value;

      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Same as the seven-argument block minus the material, so the compiler binds to the Unity
  /// overload without a Material parameter.
  /// </summary>
  [VisualLogicBlockAttribute("DrawGUITexture", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
  [VisualLogicBlockDescription(@"Gizmos.DrawGUITexture()

Input parameters:
 - screenRect (Rect)
 - texture (Texture)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)

Output parameters:
 - screenRect (Rect)
 - texture (Texture)
 - leftBorder (Int32)
 - rightBorder (Int32)
 - topBorder (Int32)
 - bottomBorder (Int32)
")]
  public class GizmosDrawGUITextureDo3 : LogicBlock
  {
    [ParameterAttribute(
    VariableType.In,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Rect),
    Name = "screenRect"
    )]
    public Variable screenRectOut;

    public Variable textureIn;
    public Variable textureOut;
    public Variable leftBorderIn;
    public Variable leftBorderOut;
    public Variable rightBorderIn;
    public Variable rightBorderOut;
    public Variable topBorderIn;
    public Variable topBorderOut;
    public Variable bottomBorderIn;
    public Variable bottomBorderOut;
  
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // Six arguments select the border overload with no material; the border casts carry the same
      // exact-int rule as the seven-argument block.
      Gizmos.DrawGUITexture(
             (Rect)screenRectIn.Value,
             (Texture)textureIn.Value,
             (Int32)leftBorderIn.Value,
             (Int32)rightBorderIn.Value,
             (Int32)topBorderIn.Value,
             (Int32)bottomBorderIn.Value
      );

      screenRectOut.Value = screenRectIn.Value;
      textureOut.Value = textureIn.Value;
      leftBorderOut.Value = leftBorderIn.Value;
      rightBorderOut.Value = rightBorderIn.Value;
      topBorderOut.Value = topBorderIn.Value;
      bottomBorderOut.Value = bottomBorderIn.Value;

      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  /// <summary>
  /// Draws a camera frustum outline from a position and four float settings, then passes every
  /// input through.
  /// </summary>
  [VisualLogicBlockAttribute("DrawFrustum", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
  [VisualLogicBlockDescription(@"Gizmos.DrawFrustum()

Input parameters:
 - center (Vector3)
 - fov (Single)
 - maxRange (Single)
 - minRange (Single)
 - aspect (Single)

Output parameters:
 - center (Vector3)
 - fov (Single)
 - maxRange (Single)
 - minRange (Single)
 - aspect (Single)
")]
  public class GizmosDrawFrustumDo : LogicBlock
  {
    [ParameterAttribute(
    VariableType.In,
    typeof(Vector3),
    Name = "center"
    )]
    public Variable centerIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Vector3),
    Name = "center"
    )]
    public Variable centerOut;

    [ParameterAttribute(
    VariableType.In,
    typeof(Single),
    Name = "fov"
    )]
    public Variable fovIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Single),
    Name = "fov"
    )]
    public Variable fovOut;

    public Variable maxRangeIn;
    public Variable maxRangeOut;
    public Variable minRangeIn;
    public Variable minRangeOut;

    [ParameterAttribute(
    VariableType.In,
    typeof(Single),
    Name = "aspect"
    )]
    public Variable aspectIn;

    [ParameterAttribute(
    VariableType.Out,
    typeof(Single),
    Name = "aspect"
    )]
    public Variable aspectOut;
  
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger]
    public void In()
    {
      // maxRange is passed before minRange, matching the Unity parameter order; swapping these two
      // casts would exchange the far and near distances. The Single casts unbox, so a boxed double
      // 60.0 in fovIn throws instead of becoming 60f.
      Gizmos.DrawFrustum(
             (Vector3)centerIn.Value,
             (Single)fovIn.Value,
             (Single)maxRangeIn.Value,
             (Single)minRangeIn.Value,
             (Single)aspectIn.Value
      );

      centerOut.Value = centerIn.Value;
      fovOut.Value = fovIn.Value;
      maxRangeOut.Value = maxRangeIn.Value;
      minRangeOut.Value = minRangeIn.Value;
      aspectOut.Value = aspectIn.Value;

      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }
  }
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Computes the six frustum planes of a camera, outputs them as result, and hands the camera on
	/// to later blocks.
	/// </summary>
	[VisualLogicBlockAttribute("CalculateFrustumPlanes", "UnityEngine/GeometryUtility", ParentName = "GeometryUtility Do")]
	[VisualLogicBlockDescription(@"GeometryUtility.CalculateFrustumPlanes()

Input parameters:
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Plane[])
")]
	public class GeometryUtilityCalculateFrustumPlanesDo : LogicBlock
	{
	
		public Variable cameraIn;
		public Variable cameraOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The result is computed before cameraOut is set; the Camera cast is a reference cast,
			// so a null input is handed straight to GeometryUtility rather than failing at the
			// cast.
			result.Value = GeometryUtility.CalculateFrustumPlanes((Camera)cameraIn.Value);
			cameraOut.Value = cameraIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Matrix variant: builds the planes from a world-to-projection matrix instead of a camera, for
	/// example a projection matrix multiplied by a world-to-camera matrix.
	/// </summary>
	[VisualLogicBlockAttribute("CalculateFrustumPlanes", "UnityEngine/GeometryUtility", ParentName = "GeometryUtility Do")]
	[VisualLogicBlockDescription(@"GeometryUtility.CalculateFrustumPlanes()

Input parameters:
 - worldToProjectionMatrix (Matrix4x4)

Output parameters:
 - worldToProjectionMatrix (Matrix4x4)
 - result (Plane[])
")]
	public class GeometryUtilityCalculateFrustumPlanesDo1 : LogicBlock
	{
	
		public Variable worldToProjectionMatrixIn;
		public Variable worldToProjectionMatrixOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Matrix4x4 is a struct, so a null or differently typed Value throws during unboxing
			// and neither output is written.
			result.Value = GeometryUtility.CalculateFrustumPlanes((Matrix4x4)worldToProjectionMatrixIn.Value);
			worldToProjectionMatrixOut.Value = worldToProjectionMatrixIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Tests a bounding box against the volume enclosed by a plane array and branches on the answer
	/// instead of using a single Exit output.
	/// </summary>
	[VisualLogicBlockAttribute("TestPlanesAABB", "UnityEngine/GeometryUtility", ParentName = "GeometryUtility Do")]
	[VisualLogicBlockDescription(@"GeometryUtility.TestPlanesAABB()

Input parameters:
 - planes (Plane[])
 - bounds (Bounds)

Output parameters:
 - planes (Plane[])
 - bounds (Bounds)
 - result (Boolean)
")]
	public class GeometryUtilityTestPlanesAABBDo : LogicBlock
	{
	
		/// <summary>
		/// The Plane[] produced as result by the CalculateFrustumPlanes blocks matches the type
		/// this input is cast to.
		/// </summary>
		public Variable planesIn;
		public Variable planesOut;
		
		public Variable boundsIn;
		public Variable boundsOut;
		[ParameterAttribute(
		VariableType.Out,
		typeof(Boolean),
		Name = "result"
		)] 
		public Variable result;

		/// <summary>
		/// TRUE and FALSE take the place of Exit, making this block a two-way branch.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The planes array is a reference cast and so accepts null at this point, while bounds
			// must be a boxed Bounds. The answer is stored in result first and then read back for
			// the branch.
			result.Value = GeometryUtility.TestPlanesAABB((Plane[])planesIn.Value, (Bounds)boundsIn.Value);
			planesOut.Value = planesIn.Value;
			boundsOut.Value = boundsIn.Value;
			// A true result takes the parameterless ActivateTrigger and a false one names FALSE;
			// neither path activates custom triggers.
			if((Boolean)result.Value) ActivateTrigger();
			else ActivateTrigger("FALSE");
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the contact position from a ContactPoint; unlike the Gizmos blocks it outputs only the
	/// field, not the input.
	/// </summary>
	[VisualLogicBlockAttribute("point", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	[VisualLogicBlockDescription("Return point (Vector3) property of ContactPoint")]
	public class ContactPointpointGet : LogicBlock
	{
	
		public Variable ContactPointIn;
		public Variable pointOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// ContactPoint is a struct, so this unboxes a copy; a null input throws
			// NullReferenceException before any output is written, since these getters have no
			// Error route.
			ContactPoint contactPoint = (ContactPoint)ContactPointIn.Value;
			
			pointOut.Value = contactPoint.point;
	
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Same shape as the point getter, reading the surface normal at the contact instead.
	/// </summary>
	[VisualLogicBlockAttribute("normal", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	[VisualLogicBlockDescription("Return normal (Vector3) property of ContactPoint")]
	public class ContactPointnormalGet : LogicBlock
	{
	
		public Variable ContactPointIn;
		public Variable normalOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			ContactPoint contactPoint = (ContactPoint)ContactPointIn.Value;
			
			// The read comes from the local copy made by the unboxing, so nothing here can change
			// the ContactPoint held by the input.
			normalOut.Value = contactPoint.normal;
	
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Same unboxing pattern as the point getter, outputting the thisCollider reference.
	/// </summary>
	[VisualLogicBlockAttribute("thisCollider", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	[VisualLogicBlockDescription("Return thisCollider (Collider) property of ContactPoint")]
	public class ContactPointthisColliderGet : LogicBlock
	{
	
		public Variable ContactPointIn;
		public Variable thiscolliderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			ContactPoint contactPoint = (ContactPoint)ContactPointIn.Value;
			
			thiscolliderOut.Value = contactPoint.thisCollider;
	
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Counterpart of the thisCollider getter, outputting otherCollider from the same kind of
	/// unboxed copy.
	/// </summary>
	[VisualLogicBlockAttribute("otherCollider", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	[VisualLogicBlockDescription("Return otherCollider (Collider) property of ContactPoint")]
	public class ContactPointotherColliderGet : LogicBlock
	{
	
		public Variable ContactPointIn;
		public Variable othercolliderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			ContactPoint contactPoint = (ContactPoint)ContactPointIn.Value;
			
			othercolliderOut.Value = contactPoint.otherCollider;
	
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter with a guarded path: a missing or wrongly typed joint goes to the Error output with a
	/// message rather than throwing.
	/// </summary>
	[VisualLogicBlockAttribute("secondaryAxis", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	[VisualLogicBlockDescription("Return secondaryAxis (Vector3) property of ConfigurableJoint")]
	public class ConfigurableJointsecondaryAxisGet : LogicBlock
	{
	
		public Variable ConfigurableJointIn;
		public Variable secondaryaxisOut;

		/// <summary>
		/// Written only on the error path; a successful run leaves whatever it held before.
		/// </summary>
		[ParameterAttribute(
		VariableType.Out,
		typeof(string),
		Name = "Error Message"
		)]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Exit and Error are both registered, and In fires exactly one of them per call.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a null Value or for any object that is not a
			// ConfigurableJoint. The != test uses UnityEngine.Object's overloaded operator, so a
			// destroyed joint also counts as null and takes the Error branch.
			ConfigurableJoint ConfigurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			bool tmp2 = ConfigurableJoint != null;
			if (tmp2 == true)
			{
				// Vector3 is a struct, so the output holds the axis as it was when In ran; later
				// changes to the joint do not reach it.
				secondaryaxisOut.Value = ConfigurableJoint.secondaryAxis;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
		}

	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Setter counterpart: writes secondaryAxis onto the joint and outputs that joint so calls can
	/// be chained.
	/// </summary>
	[VisualLogicBlockAttribute("secondaryAxis", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	[VisualLogicBlockDescription("Sets secondaryAxis (Vector3) property of ConfigurableJoint")]
	public class ConfigurableJointsecondaryAxisSet : LogicBlock
	{
	
		public Variable ConfigurableJointIn;
		public Variable secondaryAxisIn;
		public Variable ConfigurableJointOut;

		[ParameterAttribute(
		VariableType.Out,
		typeof(string),
		Name = "Error Message"
		)]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint ConfigurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			bool tmp2 = ConfigurableJoint != null;
			if (tmp2 == true)
			{
				// The null check covers only the joint: a null secondaryAxisIn still throws
				// NullReferenceException here, after the check, with neither ConfigurableJointOut
				// nor errorMessage written.
				ConfigurableJoint.secondaryAxis = (Vector3)secondaryAxisIn.Value;
				// Outputs the same joint object that was just modified, not a copy, so later
				// blocks act on the updated component.
				ConfigurableJointOut.Value = ConfigurableJoint;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
		}

	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the joint's xMotion enum value under the same null guard as the secondaryAxis getter.
	/// </summary>
	[VisualLogicBlockAttribute("xMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	[VisualLogicBlockDescription("Return xMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
	public class ConfigurableJointxMotionGet : LogicBlock
	{
	
		public Variable ConfigurableJointIn;
		public Variable xmotionOut;

		[ParameterAttribute(
		VariableType.Out,
		typeof(string),
		Name = "Error Message"
		)]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint ConfigurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			bool tmp2 = ConfigurableJoint != null;
			if (tmp2 == true)
			{
				// The output is a ConfigurableJointMotion value, the same type the xMotion setter
				// unboxes, so the two blocks can be wired directly.
				xmotionOut.Value = ConfigurableJoint.xMotion;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
		}

	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets xMotion and passes the joint on, following the same guarded pattern as the
	/// secondaryAxis setter.
	/// </summary>
	[VisualLogicBlockAttribute("xMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	[VisualLogicBlockDescription("Sets xMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
	public class ConfigurableJointxMotionSet : LogicBlock
	{
	
		public Variable ConfigurableJointIn;
		public Variable xMotionIn;
		public Variable ConfigurableJointOut;

		[ParameterAttribute(
		VariableType.Out,
		typeof(string),
		Name = "Error Message"
		)]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint ConfigurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			bool tmp2 = ConfigurableJoint != null;
			if (tmp2 == true)
			{
				// Unboxing to ConfigurableJointMotion needs a non-null boxed value; a null input
				// throws here even though the joint itself passed the check.
				ConfigurableJoint.xMotion = (ConfigurableJointMotion)xMotionIn.Value;
				ConfigurableJointOut.Value = ConfigurableJoint;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
		}

	}
}
