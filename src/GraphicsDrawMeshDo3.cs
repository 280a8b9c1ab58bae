/*
 * Wraps the fullest DrawMesh overload, which adds a MaterialPropertyBlock to the mesh, pose,
 * material, layer, camera and submesh index so a single draw can override material properties
 * without editing the shared material. In unboxes all eight inputs, queues the draw, mirrors each
 * input into its output and fires the default and then the custom triggers. Nothing persists
 * between calls, so every firing reads the inputs afresh.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Graphics.DrawMesh()

Input parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
")]
	[VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", new string[] {  }, ParentName = "Graphics Do")]
	public class GraphicsDrawMeshDo3 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Mesh), Name = "mesh")]
		public Variable meshIn;
		[Parameter(VariableType.Out, typeof(Mesh), Name = "mesh")]
		public Variable meshOut;
		[Parameter(VariableType.In, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		public Variable rotationIn;
		public Variable rotationOut;
		[Parameter(VariableType.In, typeof(Material), Name = "material")]
		public Variable materialIn;
		[Parameter(VariableType.Out, typeof(Material), Name = "material")]
		public Variable materialOut;
		public Variable layerIn;
		public Variable layerOut;
		public Variable cameraIn;
		public Variable cameraOut;
		public Variable submeshIndexIn;
		public Variable submeshIndexOut;
		[Parameter(VariableType.In, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn;
		[Parameter(VariableType.Out, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut;
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]	
		public void In()
		{	
			// Properties, mesh, material and camera are reference casts and let null through; the
			// unboxed value types (position, rotation, layer, submeshIndex) throw on null, and
			// then no output or trigger is reached.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value, (Camera)cameraIn.Value, (int)submeshIndexIn.Value, (MaterialPropertyBlock)propertiesIn.Value);
			meshOut.Value = meshIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;
			submeshIndexOut.Value = submeshIndexIn.Value;
			propertiesOut.Value = propertiesIn.Value;
			// All eight outputs are set before the triggers fire, so downstream logic never sees a
			// half-updated set.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		// Always true, matching the ActivateCustomTriggers call in In.
		public override bool GetUseCustomTriggers() { return true; }
	}	
}
