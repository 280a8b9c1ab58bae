/*
 * Wraps the Graphics.DrawMesh overload taking mesh, position, rotation and material plus a layer
 * and a camera, with no submesh index. In unboxes the inputs, draws, mirrors each input to its
 * output, then fires the default and custom triggers; nothing is stored between calls.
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

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
")]
	[VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", new string[] {  }, ParentName = "Graphics Do")]
	public class GraphicsDrawMeshDo1 : LogicBlock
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
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]	
		public void In()
		{	
			// Mesh, material and camera are reference casts, so a null reaches DrawMesh unchanged;
			// position, rotation and layer are unboxed and throw on null before anything is drawn.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value, (Camera)cameraIn.Value);
			meshOut.Value = meshIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;
			// Outputs are assigned before either trigger call, so whatever those calls start sees
			// this run's values; if the draw throws, none of them change.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		// Always true, which pairs with the ActivateCustomTriggers call at the end of In.
		public override bool GetUseCustomTriggers() { return true; }
	}	
}
