/*
 * Writes the Color from wavingGrassTintIn into wavingGrassTint on the incoming TerrainData, then
 * hands the same TerrainData on through TerrainDataOut. A null or non-TerrainData input sets the
 * error message and fires Error before anything is written.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Sets wavingGrassTint (Color) property of TerrainData
	/// </summary>
    [VisualLogicBlock("wavingGrassTint",  "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
    [VisualLogicBlockDescription("Sets wavingGrassTint (Color) property of TerrainData")]
    public class TerrainDatawavingGrassTintSet : LogicBlock
    {

		public Variable TerrainDataIn;
		public Variable wavingGrassTintIn;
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
				// Only the TerrainData input is validated. The tint is cast to Color with no test,
				// so a failed cast does not reach the Error trigger.
				terrainData1.wavingGrassTint = (Color)wavingGrassTintIn.Value;

				// Later blocks get the same object, now carrying the new tint.
				TerrainDataOut.Value = terrainData1;

				ActivateTrigger();
			return;
			}
		}



    }

}
