/*
 * Wraps the shortest DrawMesh overload here, taking mesh, position, rotation, material and layer
 * with no camera or submesh index. In unboxes the inputs, draws, copies each input to its output
 * and then fires the default and custom triggers, keeping no state between calls.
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

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
")]
	[VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", new string[] {  }, ParentName = "Graphics Do")]
	public class GraphicsDrawMeshDo2 : LogicBlock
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
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]	
		public void In()
		{	
			// Position, rotation and layer are value types, so a null in any of them throws while
			// unboxing, before the draw; a value of the wrong type in any slot throws
			// InvalidCastException.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (int)layerIn.Value);
			meshOut.Value = meshIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			// Outputs are written first, so anything the trigger calls start reads this run's
			// values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}	
}
