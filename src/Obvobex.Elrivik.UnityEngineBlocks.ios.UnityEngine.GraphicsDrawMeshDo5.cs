/*
 * Wraps the five-argument Graphics.DrawMesh overload as a visual logic block that has no submesh
 * input, so Unity draws submesh 0. In casts mesh, matrix, material, layer and camera from their
 * input variables and queues the draw. It then copies each input to its output and fires the
 * standard and custom triggers. OnInitializeDefaultData registers the Exit trigger.
 */
#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Graphics.DrawMesh()

Input parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshDo5 : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		/// <summary>
		/// Transform matrix for the draw, cast directly to Matrix4x4 in In.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable matrixIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable matrixOut;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable layerIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable layerOut;
		
		/// <summary>
		/// Camera to draw in; if it is null, Unity renders the mesh in every camera.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable cameraIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable cameraOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The mesh is queued for this frame, not drawn immediately. Every cast assumes its
			// input already holds the exact type, and nothing checks for null. An exception here
			// skips the output copies and both trigger calls.
			UnityEngine.Graphics.DrawMesh(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Matrix4x4)(this.matrixIn.Value)), ((UnityEngine.Material)(this.materialIn.Value)), ((int)(this.layerIn.Value)), ((UnityEngine.Camera)(this.cameraIn.Value)));
			// The outputs pass the inputs through unchanged and are all set before the triggers
			// fire, so anything the triggers start reads this call's values.
			this.meshOut.Value = this.meshIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.materialOut.Value = this.materialIn.Value;
			this.layerOut.Value = this.layerIn.Value;
			this.cameraOut.Value = this.cameraIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always true: the block uses custom triggers, which In fires with ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
