/*
 * Writes hideFlags on a terrain. A missing terrain sets errorMessage and fires Error. Otherwise
 * the input value is assigned and the same terrain is passed to TerrainOut before the default
 * trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Terrain")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Set")]
	[Obsolete]
	public class TerrainhideFlagsSet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable TerrainOut;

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
			// Unity's overloaded != makes destroyed terrains fail this check as well as empty or
			// wrong-typed inputs.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;


			// The unboxing cast throws NullReferenceException when hideFlagsIn is empty.
			TerrainInObj.hideFlags = (HideFlags)hideFlagsIn.Value;

			// TerrainOut holds the same modified terrain object, not a copy.
			TerrainOut.Value = TerrainInObj;
			ActivateTrigger();
		}
	}
}
