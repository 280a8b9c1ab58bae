/*
 * Exposes Collider.Raycast on a TerrainCollider as a logic block that branches on the hit: In
 * casts a ray of the given length against this collider alone, writes the hit flag to result and
 * the RaycastHit to hitInfoOut, echoes the ray and distance, then fires one trigger on a hit and
 * FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Raycast", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
[VisualLogicBlockDescription(@"TerrainCollider.Raycast()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
public class TerrainColliderRaycastDo : LogicBlock
{
	public Variable TerrainColliderIn; 
	
	[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage; 
	
	public Variable rayIn; 
	
	public Variable rayOut; 
	
	public Variable hitInfoOut; 
	
	public Variable distanceIn; 
	
	public Variable distanceOut; 
	
	[Parameter (VariableType.Out, typeof(bool), Name = "result")] 
	public Variable result; 
	
	public override void OnInitializeDefaultData ()
	{
		RegisterOutputTrigger ("TRUE");
		RegisterOutputTrigger ("FALSE");
	} 
	
	[EntryTrigger]
	public void In ()
	{ 
		// This is a direct cast, so TerrainColliderIn must hold a TerrainCollider and any other
		// type throws here.
		TerrainCollider terrainCollider = (TerrainCollider)TerrainColliderIn.Value; 
		RaycastHit hitInfoTemp1; 
		result.Value = terrainCollider.Raycast ((Ray)rayIn.Value, out hitInfoTemp1, (Single)distanceIn.Value);
		rayOut.Value = rayIn.Value; 
		hitInfoOut.Value = hitInfoTemp1; 
		distanceOut.Value = distanceIn.Value; 
		// The branch reads the flag back from result, so it depends on the value written just
		// above.
		if( (bool)result.Value)  { 
			ActivateTrigger (); 
			return; 
		}
		ActivateTrigger ("FALSE");
	} 
}
}
