/*
 * Wraps one overload of Unity's Graphics.DrawMesh as a visual logic block. When the entry trigger
 * In fires, the six input variables are cast and passed to DrawMesh, each input value is handed on
 * unchanged to its matching output, and then the block fires its triggers. OnInitializeDefaultData
 * registers the Exit trigger the block exposes.
 */
#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	
	
	/// <summary>
	/// The description text and the DrawMesh name under UnityEngine/Graphics, grouped as Graphics
	/// Do, describe the block; the parameter list in the text mirrors the In and Out field pairs
	/// below.
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Graphics.DrawMesh()

Input parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshDo4 : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		/// <summary>
		/// Holds the mesh's world transform; In casts it straight to Matrix4x4, so any other value
		/// type fails at the cast.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable matrixIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable matrixOut;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable layerIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable layerOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable cameraIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable cameraOut;
		
		/// <summary>
		/// Selects which submesh of the mesh is drawn with the material; In casts it directly to
		/// int.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// DrawMesh only queues the mesh for rendering this frame; it does not draw at once. A
			// null camera draws it in every camera. No input is converted or checked for null
			// before the cast, so if a cast or the draw throws, no output is updated and no
			// trigger fires.
			UnityEngine.Graphics.DrawMesh(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Matrix4x4)(this.matrixIn.Value)), ((UnityEngine.Material)(this.materialIn.Value)), ((int)(this.layerIn.Value)), ((UnityEngine.Camera)(this.cameraIn.Value)), ((int)(this.submeshIndexIn.Value)));
			// Each output passes its input through unchanged. All outputs are written before the
			// trigger calls, so whatever those calls start sees this call's values.
			this.meshOut.Value = this.meshIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.materialOut.Value = this.materialIn.Value;
			this.layerOut.Value = this.layerIn.Value;
			this.cameraOut.Value = this.cameraIn.Value;
			this.submeshIndexOut.Value = this.submeshIndexIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always true, marking the block as using custom triggers; In fires them through
		/// ActivateCustomTriggers after ActivateTrigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
