/*
 * Wraps the Graphics.DrawMeshNow overload that draws one subset of a mesh at a position and
 * rotation as a visual logic block. Calling In casts the four inputs and draws immediately with
 * the currently active material pass. It then copies each input unchanged to its output and fires
 * the standard and custom triggers. OnInitializeDefaultData registers the Exit trigger.
 */
#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Graphics.DrawMeshNow()

Input parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - materialIndex (Int32)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - materialIndex (Int32)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMeshNow", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshNowDo1 : LogicBlock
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
		/// Orientation, cast directly to Quaternion in In.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable rotationIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable rotationOut;
		
		/// <summary>
		/// Selects which subset of the mesh is drawn. For a mesh with two submeshes, 1 draws only
		/// the second; the value must be below the submesh count.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable materialIndexIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable materialIndexOut;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Draws immediately with the pass already set, so the pass must be set before this
			// block runs. The casts convert nothing, so the Vector3, Quaternion and int inputs
			// must hold exactly those types. A failure here skips the output copies and triggers.
			UnityEngine.Graphics.DrawMeshNow(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Vector3)(this.positionIn.Value)), ((UnityEngine.Quaternion)(this.rotationIn.Value)), ((int)(this.materialIndexIn.Value)));
			// Each output is a pass-through of its input, set before the triggers fire so that
			// anything they start reads this call's values.
			this.meshOut.Value = this.meshIn.Value;
			this.positionOut.Value = this.positionIn.Value;
			this.rotationOut.Value = this.rotationIn.Value;
			this.materialIndexOut.Value = this.materialIndexIn.Value;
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
