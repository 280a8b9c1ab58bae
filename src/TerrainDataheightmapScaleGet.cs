/*
 * Reads heightmapScale from the TerrainData on the input variable and writes it to
 * heightmapscaleOut. It then signals success through the parameterless ActivateTrigger call. A
 * null or wrongly typed input sets errorMessage and fires Error, and the output keeps its old
 * value.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Return heightmapScale (Vector3) property of TerrainData
	/// </summary>
    [VisualLogicBlock("heightmapScale",  "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
    [VisualLogicBlockDescription("Return heightmapScale (Vector3) property of TerrainData")]
    public class TerrainDataheightmapScaleGet : LogicBlock
    {

		public Variable TerrainDataIn;
		public Variable heightmapscaleOut;
		[Parameter ( VariableType.Output, typeof(string), Name = "Error Message" ) ]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			var expected = true;
			var terrainData1 = TerrainDataIn.Value as TerrainData;
			var hasTerrainData = terrainData1 != null;
			if( !hasTerrainData )
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if( hasTerrainData == expected )
			{
				// Vector3 is a struct, so the output holds the scale as it was at this moment.
				// Later changes to the terrain do not update it.
				heightmapscaleOut.Value = terrainData1.heightmapScale;
				
				ActivateTrigger();
			return;
			}
		}



    }

}
