/*
 * Writes the Vector3 from sizeIn into size on the incoming TerrainData, then hands the same
 * TerrainData on through TerrainDataOut for later blocks. A null or non-TerrainData input sets the
 * error message and fires Error before any write happens.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  Sets size (Vector3) property of TerrainData
	/// </summary>
    [VisualLogicBlockDescription("Sets size (Vector3) property of TerrainData")]
    [VisualLogicBlock("size",  "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
    public class TerrainDatasizeSet : LogicBlock
    {

		public Variable TerrainDataIn;
		[Parameter ( VariableType.Input, typeof(Vector3), Name = "size" ) ]
		public Variable sizeIn;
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
				// Only the TerrainData is checked. sizeIn is cast to Vector3 with no test, so a
				// failed cast does not reach the Error trigger.
				terrainData1.size = (Vector3)sizeIn.Value;

				// The same object goes out as came in, so downstream blocks see the new size.
				TerrainDataOut.Value = terrainData1;

				ActivateTrigger();
			return;
			}
		}



    }

}
