/*
 * Exposes GetComponent(Type) on a TerrainCollider as a logic block marked Obsolete: In looks up a
 * component of the given type on the collider's GameObject, stores it in result, echoes the type
 * input and fires a trigger, or writes an error message and fires Error when the instance is
 * missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetComponent", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
[VisualLogicBlockDescription(@"TerrainCollider.GetComponent()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
[Obsolete]
	public class TerrainColliderGetComponentDo : LogicBlock
	{
		public Variable TerrainColliderIn; 
		
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
		
		[Parameter (VariableType.In, typeof(Type), Name = "type")] 
		public Variable typeIn; 
		
		[Parameter (VariableType.Out, typeof(Type), Name = "type")] 
		public Variable typeOut; 
		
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
			// Null, wrong-type and destroyed instances all take this branch, because the as cast
			// gives null for other types and Unity's overloaded == treats destroyed objects as
			// null.
			if (terrainCollider == null) { 
				errorMessage.Value = "TerrainCollider Instance is NULL"; 
				ActivateTrigger ("Error"); 
				return; 
			} 
			result.Value = terrainCollider.GetComponent ((Type)typeIn.Value);
			typeOut.Value = typeIn.Value; 
			ActivateTrigger (); 
		} 
	}
}
