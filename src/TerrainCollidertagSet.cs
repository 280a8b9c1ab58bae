/*
 * Sets the tag of a TerrainCollider from tagIn, hands the same collider on through
 * TerrainColliderOut and fires a trigger, and a missing instance instead gives an error message
 * and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("tag", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
[VisualLogicBlockDescription("Sets tag (String) property of TerrainCollider")]
[Obsolete]
	public class TerrainCollidertagSet : LogicBlock
	{
		public Variable TerrainColliderIn; 

		[Parameter (VariableType.In, typeof(string), Name = "tag")] 
		public Variable tagIn; 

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
			// This sets the GameObject's tag, and Unity throws if tagIn names a tag not defined in
			// the project's tag list, in which case TerrainColliderOut is not written.
			terrainCollider.tag = (string)tagIn.Value; 
			TerrainColliderOut.Value = terrainCollider; 
			ActivateTrigger (); 
		} 
	}
}
