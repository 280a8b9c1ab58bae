/*
 * Writes an integer from heightmapResolutionIn into the incoming TerrainData and passes that same
 * TerrainData on through TerrainDataOut, so later blocks can keep working on it. A null or
 * non-TerrainData input sets the error message and fires Error before anything is written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Sets heightmapResolution (Int32) property of TerrainData
	/// </summary>
    [VisualLogicBlockDescription("Sets heightmapResolution (Int32) property of TerrainData")]
    [VisualLogicBlock("heightmapResolution",  "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
    public class TerrainDataheightmapResolutionSet : LogicBlock
    {

		public Variable TerrainDataIn;
		public Variable heightmapResolutionIn;
		public Variable TerrainDataOut;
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
				// Only the TerrainData input is validated. The value input is cast to Int32 with
				// no check, so a failed cast is not routed to Error.
				terrainData1.heightmapResolution = (System.Int32)heightmapResolutionIn.Value;

				// TerrainData is a reference type, so the output carries the modified object
				// itself, not a copy.
				TerrainDataOut.Value = terrainData1;

				ActivateTrigger();
			return;
			}
		}



    }

}
