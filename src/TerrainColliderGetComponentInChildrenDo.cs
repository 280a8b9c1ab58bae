/*
 * Exposes GetComponentInChildren(Type) for a TerrainCollider as an Obsolete logic block: In
 * searches the collider's GameObject and its children for a component of type tIn, writes a match
 * or null to result, mirrors tIn to tOut and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetComponentInChildren", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
[VisualLogicBlockDescription(@"TerrainCollider.GetComponentInChildren()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[Obsolete]
	public class TerrainColliderGetComponentInChildrenDo : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

		[Parameter (VariableType.In, typeof(Type), Name = "t")] 
		public Variable tIn; 

		[Parameter (VariableType.Out, typeof(Type), Name = "t")] 
		public Variable tOut; 

		[Parameter (VariableType.Out, typeof(Component), Name = "result")] 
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
			// An unset, mistyped or destroyed instance lands here, and result and tOut then keep
			// whatever they held before.
			if (terrainCollider == null) { 
				errorMessage.Value = "TerrainCollider Instance is NULL"; 
				ActivateTrigger ("Error"); 
				return; 
			} 
			// tIn is cast to System.Type, so a value of any other type throws here.
			result.Value = terrainCollider.GetComponentInChildren ((Type)tIn.Value);
			tOut.Value = tIn.Value; 
			ActivateTrigger (); 
		} 
	}
}
