/*
 * Exposes GetComponentsInChildren(Type, bool) as an Obsolete logic block: In gathers the
 * components of type tIn under the collider's GameObject, including inactive ones when
 * includeInactiveIn is true, stores the array in result, echoes both inputs to their outputs and
 * fires a trigger. Without a TerrainCollider instance it writes errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetComponentsInChildren", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
[VisualLogicBlockDescription(@"TerrainCollider.GetComponentsInChildren()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[Obsolete]
	public class TerrainColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 

		[Parameter (VariableType.In, typeof(Type), Name = "t")] 
		public Variable tIn; 

		[Parameter (VariableType.Out, typeof(Type), Name = "t")] 
		public Variable tOut; 

		[Parameter (VariableType.In, typeof(bool), Name = "includeInactive")] 
		public Variable includeInactiveIn; 

		[Parameter (VariableType.Out, typeof(bool), Name = "includeInactive")] 
		public Variable includeInactiveOut; 

		[Parameter (VariableType.Out, typeof(Component[]), Name = "result")] 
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
			// The null test runs before any other input is read, so a bad instance never reaches
			// the tIn or includeInactiveIn casts.
			if (terrainCollider == null) { 
				errorMessage.Value = "TerrainCollider Instance is NULL"; 
				ActivateTrigger ("Error"); 
				return; 
			} 
			// includeInactiveIn must hold a boxed bool, or the unboxing throws for null or any
			// other type.
			result.Value = terrainCollider.GetComponentsInChildren ((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value; 
			includeInactiveOut.Value = includeInactiveIn.Value; 
			ActivateTrigger (); 
		} 
	}
}
