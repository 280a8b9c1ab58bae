/*
 * Writes a float from wavingGrassSpeedIn into wavingGrassSpeed on the incoming TerrainData, then
 * forwards the same TerrainData through TerrainDataOut for later blocks. A null or non-TerrainData
 * input sets the error message and fires Error before any write.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Sets wavingGrassSpeed (Single) property of TerrainData
	/// </summary>
    [VisualLogicBlock("wavingGrassSpeed",  "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
    [VisualLogicBlockDescription("Sets wavingGrassSpeed (Single) property of TerrainData")]
    public class TerrainDatawavingGrassSpeedSet : LogicBlock
    {

		public Variable TerrainDataIn;
		public Variable wavingGrassSpeedIn;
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
				// Only the TerrainData input is validated. The speed value is cast to float
				// unchecked, so a bad cast is not routed to Error.
				terrainData1.wavingGrassSpeed = (float)wavingGrassSpeedIn.Value;

				// Downstream blocks receive the same modified object.
				TerrainDataOut.Value = terrainData1;

				ActivateTrigger();
			return;
			}
		}



    }

}
