/*
 * Wraps the four-argument Graphics.DrawMesh overload as a visual logic block, with no camera or
 * submesh input, so Unity queues submesh 0 for every camera. Calling In casts the inputs, queues
 * the draw, copies each input to its matching output and fires the triggers.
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

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshDo6 : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		/// <summary>
		/// Transform for the draw; In casts it directly to Matrix4x4.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable matrixIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable matrixOut;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialOut;
		
		/// <summary>
		/// Layer to render the mesh on, cast directly to int; a non-int value fails at the cast.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable layerIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable layerOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The mesh is only queued for this frame. If a cast or the call throws, the outputs
			// keep their previous values and no trigger fires.
			UnityEngine.Graphics.DrawMesh(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Matrix4x4)(this.matrixIn.Value)), ((UnityEngine.Material)(this.materialIn.Value)), ((int)(this.layerIn.Value)));
			// The outputs are straight pass-throughs, written before the triggers fire.
			this.meshOut.Value = this.meshIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.materialOut.Value = this.materialIn.Value;
			this.layerOut.Value = this.layerIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always true, so the custom triggers that In fires through ActivateCustomTriggers are in
		/// use.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
