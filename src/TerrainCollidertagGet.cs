/*
 * Copies the tag of a TerrainCollider to tagOut and fires a trigger, or sets errorMessage and
 * fires Error when TerrainColliderIn holds no live TerrainCollider.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("tag", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
[VisualLogicBlockDescription("Return tag (String) property of TerrainCollider")]
[Obsolete]
	public class TerrainCollidertagGet : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.Out, typeof(string), Name = "tag")] 
		public Variable tagOut; 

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
			// A component's tag is its GameObject's tag, so any component on the same object
			// yields the same value.
			tagOut.Value = terrainCollider.tag; 
			ActivateTrigger (); 
		} 
	}
}
