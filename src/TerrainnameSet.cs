/*
 * Renames a terrain object. If the terrain input is missing, errorMessage is set and Error fires.
 * Otherwise nameIn is assigned as the new name and the same terrain is forwarded through
 * TerrainOut before the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Sets name (String) property of Terrain")]
	[VisualLogicBlock("name", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Set")]
	[Obsolete]
	public class TerrainnameSet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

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
			// Unity's overloaded != makes destroyed terrains fail here as well as empty or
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


			// The string cast lets null through to the name setter, while a non-string value
			// throws InvalidCastException.
			TerrainInObj.name = (string)nameIn.Value;

			// TerrainOut receives the renamed terrain itself, not a copy.
			TerrainOut.Value = TerrainInObj;
			ActivateTrigger();
		}
	}
}
