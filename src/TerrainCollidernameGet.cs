/*
 * Copies the name of a TerrainCollider to nameOut and fires a trigger, and when the instance input
 * is missing or not a TerrainCollider it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("name", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
[VisualLogicBlockDescription("Return name (String) property of TerrainCollider")]
[Obsolete]
	public class TerrainCollidernameGet : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.Out, typeof(string), Name = "name")] 
		public Variable nameOut; 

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
			// A component's name in Unity is the name of its GameObject, so this matches the
			// GameObject's name.
			nameOut.Value = terrainCollider.name; 
			ActivateTrigger (); 
		} 
	}
}
