/*
 * Wraps the nine-argument, matrix-based Graphics.DrawMesh overload with shadow flags as a visual
 * logic block. Calling In casts all nine inputs and queues the mesh for rendering this frame. It
 * then copies each input unchanged to its output and fires the standard and custom triggers.
 * OnInitializeDefaultData registers the Exit trigger.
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
 - castShadows (Boolean)
 - receiveShadows (Boolean)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
 - castShadows (Boolean)
 - receiveShadows (Boolean)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshDo9 : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		/// <summary>
		/// Full transform, including scale. For example, a matrix built with Matrix4x4.TRS at
		/// position (2, 0, 0), identity rotation and scale (2, 2, 2) draws the mesh two units along
		/// x at twice its size.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable matrixIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable matrixOut;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialOut;
		
		/// <summary>
		/// Layer for the queued draw, cast directly to int.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable layerIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable layerOut;
		
		/// <summary>
		/// Camera to render in; a null camera means all cameras.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable cameraIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable cameraOut;
		
		/// <summary>
		/// Which submesh uses the material; it must be below the mesh's submesh count.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexOut;
		
		/// <summary>
		/// Optional material property overrides for this draw only; null means none.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.MaterialPropertyBlock), Name="properties")]
		public global::Obvobex.Elrivik.Runtime.Variable propertiesIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.MaterialPropertyBlock), Name="properties")]
		public global::Obvobex.Elrivik.Runtime.Variable propertiesOut;
		
		/// <summary>
		/// Shadow casting flag, cast directly to bool; an empty value fails at the cast.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::System.Boolean), Name="castShadows")]
		public global::Obvobex.Elrivik.Runtime.Variable castShadowsIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::System.Boolean), Name="castShadows")]
		public global::Obvobex.Elrivik.Runtime.Variable castShadowsOut;
		
		/// <summary>
		/// Shadow receiving flag, cast directly to bool.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::System.Boolean), Name="receiveShadows")]
		public global::Obvobex.Elrivik.Runtime.Variable receiveShadowsIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::System.Boolean), Name="receiveShadows")]
		public global::Obvobex.Elrivik.Runtime.Variable receiveShadowsOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The two bools follow the property block as castShadows then receiveShadows. No input
			// is converted, so each must already hold the parameter's type, and empty value-type
			// inputs throw. Any exception leaves the outputs unchanged and fires no trigger. On
			// success the mesh is queued for this frame, not drawn immediately.
			UnityEngine.Graphics.DrawMesh(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Matrix4x4)(this.matrixIn.Value)), ((UnityEngine.Material)(this.materialIn.Value)), ((int)(this.layerIn.Value)), ((UnityEngine.Camera)(this.cameraIn.Value)), ((int)(this.submeshIndexIn.Value)), ((UnityEngine.MaterialPropertyBlock)(this.propertiesIn.Value)), ((bool)(this.castShadowsIn.Value)), ((bool)(this.receiveShadowsIn.Value)));
			// Pass-through outputs, all written before either trigger call so that downstream work
			// sees this call's values.
			this.meshOut.Value = this.meshIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.materialOut.Value = this.materialIn.Value;
			this.layerOut.Value = this.layerIn.Value;
			this.cameraOut.Value = this.cameraIn.Value;
			this.submeshIndexOut.Value = this.submeshIndexIn.Value;
			this.propertiesOut.Value = this.propertiesIn.Value;
			this.castShadowsOut.Value = this.castShadowsIn.Value;
			this.receiveShadowsOut.Value = this.receiveShadowsIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always true; the custom triggers are fired in In through ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
