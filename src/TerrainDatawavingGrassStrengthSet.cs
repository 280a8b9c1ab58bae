/*
 * Writes a float from wavingGrassStrengthIn into wavingGrassStrength on the incoming TerrainData,
 * then passes the same TerrainData on through TerrainDataOut. A null or non-TerrainData input sets
 * the error message and fires Error, and nothing is changed.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Sets wavingGrassStrength (Single) property of TerrainData
	/// </summary>
    [VisualLogicBlockDescription("Sets wavingGrassStrength (Single) property of TerrainData")]
    [VisualLogicBlock("wavingGrassStrength",  "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
    public class TerrainDatawavingGrassStrengthSet : LogicBlock
    {
		public Variable TerrainDataIn;
		public Variable wavingGrassStrengthIn;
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
				// The strength input is cast to float without any check. Only the TerrainData
				// input is guarded before this write.
				terrainData1.wavingGrassStrength = (float)wavingGrassStrengthIn.Value;

				// TerrainData is a reference type, so the output is the modified object itself.
				TerrainDataOut.Value = terrainData1;

				ActivateTrigger();
			return;
			}
		}



    }

}
