/*
 * Reads the collider property of a terrain for the logic graph. A null or non-Terrain input sets
 * errorMessage and fires Error. Otherwise the property value goes to colliderOut before the
 * default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Return collider (Collider) property of Terrain")]
	[VisualLogicBlock("collider", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[Obsolete]
	public class TerraincolliderGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
		public Variable colliderOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var checkState = true;

			var TerrainInObj = TerrainIn.Value as Terrain;
			// Unity's overloaded != is used here, so a destroyed Terrain also counts as missing.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.collider;

			// colliderOut is written only on this path, and the Error path leaves it unchanged.
			colliderOut.Value = value;
			ActivateTrigger();
		}
	}
}
