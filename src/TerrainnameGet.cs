/*
 * Reads the name of a terrain object. An unusable terrain input reports through errorMessage and
 * the Error trigger. A valid terrain has its name string written to nameOut, and then the default
 * trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlock("name", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[VisualLogicBlockDescription("Return name (String) property of Terrain")]
	[Obsolete]
	public class TerrainnameGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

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
			// Both the as-cast and Unity's overloaded != feed this flag, so destroyed terrains
			// count as missing.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.name;

			// nameOut is written only on this path, before the trigger fires.
			nameOut.Value = value;
			ActivateTrigger();
		}
	}
}
