/*
 * Reads the hideFlags of a TerrainCollider component into hideflagsOut and fires a trigger, or
 * writes a message and fires Error when TerrainColliderIn does not hold a live TerrainCollider.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("hideFlags", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TerrainCollider")]
[Obsolete]
	public class TerrainColliderhideFlagsGet : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.Out, typeof(HideFlags), Name = "hideFlags")] 
		public Variable hideflagsOut; 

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
			// These flags belong to the component object itself, not to its GameObject, so they
			// can differ from the GameObject's hideFlags.
			hideflagsOut.Value = terrainCollider.hideFlags; 
			ActivateTrigger (); 
		} 
	}
}
