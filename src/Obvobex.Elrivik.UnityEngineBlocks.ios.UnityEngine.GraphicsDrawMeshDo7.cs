/*
 * Wraps the seven-argument Graphics.DrawMesh overload, which adds a MaterialPropertyBlock, as a
 * visual logic block. Calling In reads and casts all seven inputs and queues the mesh for
 * rendering this frame. It then copies each input unchanged to its output and fires the standard
 * and custom triggers in that order. OnInitializeDefaultData registers the Exit trigger, and
 * GetUseCustomTriggers reports that custom triggers are used.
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
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshDo7 : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		/// <summary>
		/// World transform, cast directly to Matrix4x4 in In.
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
		/// Camera to draw in; null means the mesh is drawn in every camera.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable cameraIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable cameraOut;
		
		/// <summary>
		/// Which submesh to draw, cast directly to int. For a mesh with three submeshes the valid
		/// values are 0, 1 and 2.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexOut;
		
		/// <summary>
		/// Per-draw material property overrides applied on top of the material for this draw only;
		/// a null block applies no overrides.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.MaterialPropertyBlock), Name="properties")]
		public global::Obvobex.Elrivik.Runtime.Variable propertiesIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.MaterialPropertyBlock), Name="properties")]
		public global::Obvobex.Elrivik.Runtime.Variable propertiesOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The casts do no conversion and no null check. Matrix4x4 and int are value types, so
			// an empty matrix, layer or submesh input fails here. A null mesh, material, camera or
			// property block reaches DrawMesh as null. Any exception skips the output copies and
			// triggers.
			UnityEngine.Graphics.DrawMesh(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Matrix4x4)(this.matrixIn.Value)), ((UnityEngine.Material)(this.materialIn.Value)), ((int)(this.layerIn.Value)), ((UnityEngine.Camera)(this.cameraIn.Value)), ((int)(this.submeshIndexIn.Value)), ((UnityEngine.MaterialPropertyBlock)(this.propertiesIn.Value)));
			// Each output is set to its input unchanged, before either trigger call, so anything
			// started by those calls sees this call's values.
			this.meshOut.Value = this.meshIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.materialOut.Value = this.materialIn.Value;
			this.layerOut.Value = this.layerIn.Value;
			this.cameraOut.Value = this.cameraIn.Value;
			this.submeshIndexOut.Value = this.submeshIndexIn.Value;
			this.propertiesOut.Value = this.propertiesIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always true; In fires the custom triggers through ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
