/*
 * Exposes TerrainCollider.ClosestPointOnBounds as a logic block: In reads a collider and a
 * position from input variables, writes the nearest point on the collider's bounds to result,
 * echoes the position out and fires a trigger, while OnInitializeDefaultData registers the Exit
 * and Error triggers that In can fire.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("ClosestPointOnBounds", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
[VisualLogicBlockDescription(@"TerrainCollider.ClosestPointOnBounds()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	public class TerrainColliderClosestPointOnBoundsDo : LogicBlock
	{
		public Variable TerrainColliderIn; 
		
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
		
		[Parameter (VariableType.In, typeof(Vector3), Name = "position")] 
		public Variable positionIn; 
		
		[Parameter (VariableType.Out, typeof(Vector3), Name = "position")] 
		public Variable positionOut; 
		
		[Parameter (VariableType.Out, typeof(Vector3), Name = "result")] 
		public Variable result; 
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		} 
		
		[EntryTrigger]
		public void In ()
		{ 
			TerrainCollider terrainCollider = TerrainColliderIn.Value as TerrainCollider; 
			// A missing value, a non-TerrainCollider object or a destroyed collider all compare
			// null here, so every output except the message stays unset.
			if (terrainCollider == null) { 
				errorMessage.Value = "TerrainCollider Instance is NULL"; 
				ActivateTrigger ("Error"); 
				return; 
			} 
			// positionIn must hold a Vector3, or this unboxing cast throws before result is
			// written.
			result.Value = terrainCollider.ClosestPointOnBounds ((Vector3)positionIn.Value);
			positionOut.Value = positionIn.Value; 
			ActivateTrigger (); 
		} 
	}
}
