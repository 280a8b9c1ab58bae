/*
 * Renames a TerrainCollider from nameIn and forwards the collider through TerrainColliderOut
 * before firing a trigger, so later blocks can chain on the same instance. Without a valid
 * instance it reports an error and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("name", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
[VisualLogicBlockDescription("Sets name (String) property of TerrainCollider")]
[Obsolete]
	public class TerrainCollidernameSet : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.In, typeof(string), Name = "name")] 
		public Variable nameIn; 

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
			// Setting a component's name renames its GameObject, so every component on that object
			// then reports the new name.
			terrainCollider.name = (string)nameIn.Value; 
			TerrainColliderOut.Value = terrainCollider; 
			ActivateTrigger (); 
		} 
	}
}
