/*
 * Reads heightmapResolution from the TerrainData on the input variable and writes it to
 * heightmapresolutionOut. It then signals success through the parameterless ActivateTrigger call.
 * A null or wrongly typed input sets errorMessage and fires Error, so nothing is read and the
 * output is left unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Return heightmapResolution (Int32) property of TerrainData
	/// </summary>
    [VisualLogicBlockDescription("Return heightmapResolution (Int32) property of TerrainData")]
    [VisualLogicBlock("heightmapResolution",  "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
    public class TerrainDataheightmapResolutionGet : LogicBlock
    {

		public Variable TerrainDataIn;
		public Variable heightmapresolutionOut;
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
				// This branch is reached only with a live TerrainData, because the branch above
				// returns for every null case.
				heightmapresolutionOut.Value = terrainData1.heightmapResolution;
				
				ActivateTrigger();
			return;
			}
		}



    }

}
