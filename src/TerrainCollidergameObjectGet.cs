/*
 * Reads the gameObject property of a TerrainCollider, the GameObject the collider is attached to,
 * into gameobjectOut and fires a trigger. OnInitializeDefaultData registers Exit and Error, and In
 * fires Error with a message when the instance is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("gameObject", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
[VisualLogicBlockDescription("Return gameObject (GameObject) property of TerrainCollider")]
[Obsolete]
	public class TerrainCollidergameObjectGet : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.Out, typeof(GameObject), Name = "gameObject")] 
		public Variable gameobjectOut; 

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
			// Null, non-TerrainCollider and destroyed inputs all land here and leave gameobjectOut
			// unchanged.
			if (terrainCollider == null) { 
				errorMessage.Value = "TerrainCollider is NULL"; 
				ActivateTrigger ("Error"); 
				return; 
			} 
			gameobjectOut.Value = terrainCollider.gameObject; 
			ActivateTrigger (); 
		} 
	}
}
