/*
 * Follows the same flow as the Type-based GetComponent block, but looks the component up by its
 * type name given as a string, writing the found component, or null when none matches, to result
 * and copying the name to typeOut before firing a trigger.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
[Obsolete]
	public class TerrainColliderGetComponentDo1 : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

		[Parameter (VariableType.In, typeof(string), Name = "type")] 
		public Variable typeIn; 

		[Parameter (VariableType.Out, typeof(string), Name = "type")] 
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
			if (terrainCollider == null) { 
				errorMessage.Value = "TerrainCollider Instance is NULL"; 
				ActivateTrigger ("Error"); 
				return; 
			} 
			// typeIn must hold a string, since any other non-null value makes this cast throw
			// before result is written.
			result.Value = terrainCollider.GetComponent ((string)typeIn.Value);
			typeOut.Value = typeIn.Value; 
			ActivateTrigger (); 
		} 
	}
}
