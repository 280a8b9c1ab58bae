/*
 * Builds a perspective projection with Matrix4x4.Perspective from a field of view, an aspect ratio
 * and near and far clip distances. In computes result and echoes each of the four inputs to its
 * output. It then fires Exit and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("Perspective", "Math/Matrix4x4", ParentName="Matrix4x4 Do")]
	[VisualLogicBlockDescription(
@"Matrix4x4.Perspective()

Input parameters:
 - fov (Single)
 - aspect (Single)
 - zNear (Single)
 - zFar (Single)

Output parameters:
 - fov (Single)
 - aspect (Single)
 - zNear (Single)
 - zFar (Single)
 - result (Matrix4x4)
")]
	public class Matrix4x4PerspectiveDo: LogicBlock {
		/// <summary>
		/// Only the fov and aspect pairs carry Parameter attributes, which declare them as float
		/// input and output parameters with those names.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name="fov")]
		public Variable fovIn;
		[Parameter(VariableType.Output, typeof(float), Name="fov")]
		public Variable fovOut;
		[Parameter(VariableType.Input, typeof(float), Name="aspect")]
		public Variable aspectIn;
		[Parameter(VariableType.Output, typeof(float), Name="aspect")]
		public Variable aspectOut;
		public Variable zNearIn;
		public Variable zNearOut;
		public Variable zFarIn;
		public Variable zFarOut;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// fov is in degrees. For example, fov 90 and aspect 1 give m00 = m11 = 1 / tan(45°) =
			// 1. m32 is -1, so the output w is the negated view-space z.
			result.Value = UnityEngine.Matrix4x4.Perspective((float)fovIn.Value, (float)aspectIn.Value, (float)zNearIn.Value, (float)zFarIn.Value);
			fovOut.Value = fovIn.Value;
			aspectOut.Value = aspectIn.Value;
			zNearOut.Value = zNearIn.Value;
			zFarOut.Value = zFarIn.Value;
			ActivateTrigger();
            ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
