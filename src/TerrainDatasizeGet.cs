/*
 * Reads size from the TerrainData on the input variable and writes it to sizeOut. It then signals
 * success through the parameterless ActivateTrigger call. A null or wrongly typed input sets
 * errorMessage and fires Error, so sizeOut keeps whatever it held before.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Return size (Vector3) property of TerrainData
	/// </summary>
    [VisualLogicBlockDescription("Return size (Vector3) property of TerrainData")]
    [VisualLogicBlock("size",  "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
    public class TerrainDatasizeGet : LogicBlock
    {
		public Variable TerrainDataIn;
		[Parameter ( VariableType.Output, typeof(Vector3), Name = "size" ) ]
		public Variable sizeOut;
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
				// Vector3 is a struct, so sizeOut receives the size at this moment and does not
				// follow later changes to the terrain.
				sizeOut.Value = terrainData1.size;
				
				ActivateTrigger();
			return;
			}
		}



    }

}
