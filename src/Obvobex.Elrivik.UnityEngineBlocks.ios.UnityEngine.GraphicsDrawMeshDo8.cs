/*
 * Wraps the ten-argument Graphics.DrawMesh overload that places the mesh by position and rotation
 * rather than by matrix, and also takes shadow flags. Calling In casts all ten inputs, queues the
 * mesh for rendering this frame, copies each input unchanged to its output and then fires the
 * standard and custom triggers. OnInitializeDefaultData registers the Exit trigger. Because there
 * is no scale input, the mesh is always drawn at its own size.
 */
#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	
	
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Graphics.DrawMesh()

Input parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
 - castShadows (Boolean)
 - receiveShadows (Boolean)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
 - castShadows (Boolean)
 - receiveShadows (Boolean)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("DrawMesh", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawMeshDo8 : LogicBlock
	{
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Mesh), Name="mesh")]
		public global::Obvobex.Elrivik.Runtime.Variable meshOut;
		
		/// <summary>
		/// World position of the mesh's origin. For example, position (0, 1, 0) with an identity
		/// rotation draws the mesh one unit above the world origin, unrotated and unscaled.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Vector3), Name="position")]
		public global::Obvobex.Elrivik.Runtime.Variable positionIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Vector3), Name="position")]
		public global::Obvobex.Elrivik.Runtime.Variable positionOut;
		
		/// <summary>
		/// Orientation as a Quaternion, cast directly in In; an empty value fails there because
		/// Quaternion is a value type.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable rotationIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable rotationOut;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.Material), Name="material")]
		public global::Obvobex.Elrivik.Runtime.Variable materialOut;
		
		/// <summary>
		/// Layer the queued mesh is rendered on, cast directly to int.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable layerIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable layerOut;
		
		/// <summary>
		/// Camera to draw in; null draws the mesh in every camera.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable cameraIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable cameraOut;
		
		/// <summary>
		/// Submesh rendered with the material; for a two-submesh mesh, 0 or 1.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable submeshIndexOut;
		
		/// <summary>
		/// Optional per-draw material overrides; null applies none.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::UnityEngine.MaterialPropertyBlock), Name="properties")]
		public global::Obvobex.Elrivik.Runtime.Variable propertiesIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::UnityEngine.MaterialPropertyBlock), Name="properties")]
		public global::Obvobex.Elrivik.Runtime.Variable propertiesOut;
		
		/// <summary>
		/// Whether the mesh casts shadows; In casts it directly to bool.
		/// </summary>
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Input, typeof(global::System.Boolean), Name="castShadows")]
		public global::Obvobex.Elrivik.Runtime.Variable castShadowsIn;
		
		[global::Obvobex.Elrivik.Runtime.ParameterAttribute(VariableType.Output, typeof(global::System.Boolean), Name="castShadows")]
		public global::Obvobex.Elrivik.Runtime.Variable castShadowsOut;
		
		/// <summary>
		/// Whether the mesh receives shadows; In casts it directly to bool.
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
			// Argument order matters: position and rotation sit where the matrix goes in the other
			// overloads, and the two bools come last as castShadows then receiveShadows, so
			// swapping the variables would silently swap the meaning. The casts convert nothing,
			// so value-type inputs (Vector3, Quaternion, int, bool) must hold their exact types. A
			// failed cast or draw skips every output copy and both triggers.
			UnityEngine.Graphics.DrawMesh(((UnityEngine.Mesh)(this.meshIn.Value)), ((UnityEngine.Vector3)(this.positionIn.Value)), ((UnityEngine.Quaternion)(this.rotationIn.Value)), ((UnityEngine.Material)(this.materialIn.Value)), ((int)(this.layerIn.Value)), ((UnityEngine.Camera)(this.cameraIn.Value)), ((int)(this.submeshIndexIn.Value)), ((UnityEngine.MaterialPropertyBlock)(this.propertiesIn.Value)), ((bool)(this.castShadowsIn.Value)), ((bool)(this.receiveShadowsIn.Value)));
			// All ten outputs pass their inputs through unchanged and are written before the
			// triggers fire.
			this.meshOut.Value = this.meshIn.Value;
			this.positionOut.Value = this.positionIn.Value;
			this.rotationOut.Value = this.rotationIn.Value;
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
		/// Always true; In fires the custom triggers with ActivateCustomTriggers after
		/// ActivateTrigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
