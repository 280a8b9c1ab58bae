/*
 * Exposes the Graphics.DrawMesh overload that takes mesh, position, rotation, material, layer,
 * camera and submesh index as a visual logic block. When the In entry trigger fires, In unboxes
 * each input variable, queues the draw, copies every input into its matching output so later
 * blocks can reuse the same values, and then fires the default trigger followed by the custom
 * triggers. No state is kept between calls.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", new string[] {  }, ParentName = "Graphics Do")]
	[VisualLogicBlockDescription(@"Graphics.DrawMesh()

Input parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
")]
	public class GraphicsDrawMeshDo : LogicBlock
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
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]	
		public void In()
		{	
			// Each cast unboxes the stored object: a null in a value-type slot (position,
			// rotation, layer, submeshIndex) throws NullReferenceException and a value of the
			// wrong type throws InvalidCastException, so no output is written and no trigger
			// fires.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value, (Camera)cameraIn.Value, (int)submeshIndexIn.Value);
			meshOut.Value = meshIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;
			submeshIndexOut.Value = submeshIndexIn.Value;
			// Outputs are assigned before either trigger call, so whatever those calls start
			// already sees this run's values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}	
}
