/*
 * Reads wavingGrassAmount from the TerrainData on the input variable and writes it to
 * wavinggrassamountOut. It then signals success through the parameterless ActivateTrigger call. A
 * null or wrongly typed input sets errorMessage and fires Error, leaving the output unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Return wavingGrassAmount (Single) property of TerrainData
	/// </summary>
    [VisualLogicBlockDescription("Return wavingGrassAmount (Single) property of TerrainData")]
    [VisualLogicBlock("wavingGrassAmount",  "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
    public class TerrainDatawavingGrassAmountGet : LogicBlock
    {
		public Variable TerrainDataIn;
		public Variable wavinggrassamountOut;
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
			// The as cast maps both an empty input and a non-TerrainData object to null, so each
			// of them ends on the Error path.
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
				wavinggrassamountOut.Value = terrainData1.wavingGrassAmount;
				
				ActivateTrigger();
			return;
			}
		}



    }

}
