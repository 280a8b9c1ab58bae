/*
 * Reads wavingGrassTint from the TerrainData on the input variable and writes it to
 * wavinggrasstintOut. It then signals success through the parameterless ActivateTrigger call. A
 * null or wrongly typed input sets errorMessage and fires Error, so the output keeps its previous
 * value.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Return wavingGrassTint (Color) property of TerrainData
	/// </summary>
    [VisualLogicBlock("wavingGrassTint",  "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
    [VisualLogicBlockDescription("Return wavingGrassTint (Color) property of TerrainData")]
    public class TerrainDatawavingGrassTintGet : LogicBlock
    {
		public Variable TerrainDataIn;
		public Variable wavinggrasstintOut;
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
				// Color is a struct, so the output holds the tint at this moment and does not
				// follow later changes to the terrain.
				wavinggrasstintOut.Value = terrainData1.wavingGrassTint;
				
				ActivateTrigger();
			return;
			}
		}



    }

}
