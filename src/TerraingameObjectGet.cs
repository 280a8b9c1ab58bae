/*
 * Exposes the gameObject property of a terrain as a block output. When the input is not a live
 * Terrain, errorMessage is filled and Error fires. Otherwise the owning GameObject is written to
 * gameobjectOut and the default trigger follows.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlock("gameObject", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Terrain")]
	[Obsolete]
	public class TerraingameObjectGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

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
			// This comparison uses Unity's null check, so empty, wrong-typed and destroyed inputs
			// all fail it.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.gameObject;

			// The output is set before the trigger fires and stays untouched on the Error path.
			gameobjectOut.Value = value;
			ActivateTrigger();
		}
	}
}
