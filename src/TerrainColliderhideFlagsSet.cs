/*
 * Sets hideFlags on a TerrainCollider from hideFlagsIn, then forwards the same collider through
 * TerrainColliderOut so later blocks can keep using it, and fires a trigger. A missing instance
 * gives an error message and the Error trigger, with nothing changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("hideFlags", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TerrainCollider")]
[Obsolete]
	public class TerrainColliderhideFlagsSet : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.In, typeof(HideFlags), Name = "hideFlags")] 
		public Variable hideFlagsIn; 

		public Variable TerrainColliderOut; 

		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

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
				errorMessage.Value = "TerrainCollider is NULL"; 
				ActivateTrigger ("Error"); 
				return; 
			} 
			// hideFlagsIn must hold a boxed HideFlags or a matching integer, because null or an
			// unrelated type makes this unboxing throw before the collider is passed out.
			terrainCollider.hideFlags = (HideFlags)hideFlagsIn.Value; 
			TerrainColliderOut.Value = terrainCollider; 
			ActivateTrigger (); 
		} 
	}
}
