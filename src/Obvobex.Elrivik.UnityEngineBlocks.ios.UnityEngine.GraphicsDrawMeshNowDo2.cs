/*
 * Wraps the matrix form of Graphics.DrawMeshNow as a visual logic block. Calling In casts the mesh
 * and matrix, draws at once with the active material pass, passes both inputs to the outputs and
 * then fires the standard and custom triggers.
 */
#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Graphics.DrawMeshNow()

Input parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMeshNow", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshNowDo2 : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		/// <summary>
		/// Full transform including scale, cast directly to Matrix4x4 in In.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable matrixIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable matrixOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Renders immediately with the currently set pass. If the cast or the draw throws, no
			// output is updated and no trigger fires.
			UnityEngine.Graphics.DrawMeshNow(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Matrix4x4)(this.matrixIn.Value)));
			// Both outputs pass their inputs through unchanged, before the triggers.
			this.meshOut.Value = this.meshIn.Value;
			this.matrixOut.Value = this.matrixIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always true; In fires the custom triggers via ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
