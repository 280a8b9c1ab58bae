/*
 * Wraps Graphics.DrawMeshNow with a position and rotation as a visual logic block. Unlike
 * DrawMesh, the draw happens immediately, using whatever material pass is already active. In casts
 * the three inputs, draws, copies each input to its output and fires the triggers.
 * OnInitializeDefaultData registers the Exit trigger.
 */
#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Graphics.DrawMeshNow()

Input parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMeshNow", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshNowDo : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Vector3), Name="position")]
		public global::Obvobex.Elrivik.Runtime.Variable positionIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Vector3), Name="position")]
		public global::Obvobex.Elrivik.Runtime.Variable positionOut;
		
		/// <summary>
		/// Orientation as a Quaternion, cast directly in In; there is no scale input.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable rotationIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable rotationOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The mesh is drawn the moment In runs, with the currently set material pass, and this
			// block sets none. A block that sets the pass must therefore run first. If a cast or
			// the draw throws, no outputs are set and no trigger fires.
			UnityEngine.Graphics.DrawMeshNow(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Vector3)(this.positionIn.Value)), ((UnityEngine.Quaternion)(this.rotationIn.Value)));
			// Outputs pass their inputs through unchanged, written before the triggers fire.
			this.meshOut.Value = this.meshIn.Value;
			this.positionOut.Value = this.positionIn.Value;
			this.rotationOut.Value = this.rotationIn.Value;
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
