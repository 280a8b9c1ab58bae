/*
 * Wraps the static Terrain.CreateTerrainGameObject. In hands the TerrainData input to it and
 * stores the new GameObject in result. It then echoes the input to assignTerrainOut and activates
 * the default trigger, followed by the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	/// <summary auto="true">
	/// Terrain.CreateTerrainGameObject()
	/// 
	/// Input parameters:
	/// - assignTerrain (TerrainData)
	/// 
	/// Output parameters:
	/// - assignTerrain (TerrainData)
	/// - result (GameObject)
	/// </summary>
	[VisualLogicBlock("CreateTerrainGameObject", "UnityEngine/Terrain",
			ParentName = "Terrain Do")]
	[VisualLogicBlockDescription(@"Terrain.CreateTerrainGameObject()

Input parameters:
 - assignTerrain (TerrainData)

Output parameters:
 - assignTerrain (TerrainData)
 - result (GameObject)
")]
	public class TerrainCreateTerrainGameObjectDo : LogicBlock
	{
			public Variable assignTerrainIn;
			public Variable assignTerrainOut;
			public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This block has no Error trigger: the reference cast lets null through to Unity, and
			// a value that is not TerrainData throws InvalidCastException.
			result.Value = Terrain.CreateTerrainGameObject((TerrainData)assignTerrainIn.Value);
			assignTerrainOut.Value = assignTerrainIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
