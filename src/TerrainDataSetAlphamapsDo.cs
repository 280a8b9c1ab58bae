/*
 * Writes a block of splat-map weights into a TerrainData with SetAlphamaps at offset x, y. It then
 * copies x, y and map to their outputs and puts the same TerrainData into result. A missing
 * TerrainData fires Error and nothing is written.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetAlphamaps", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
	[VisualLogicBlockDescription(@"TerrainData.SetAlphamaps()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Int32)
 - y (Int32)
 - map (Single[,,])

Output parameters:
 - x (Int32)
 - y (Int32)
 - map (Single[,,])
")]
	public class TerrainDataSetAlphamapsDo : LogicBlock
	{
		public Variable TerrainDataIn;
		[Parameter(VariableType.OUTPUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public Variable xIn;
		public Variable xOut;

		public Variable yIn;
		public Variable yOut;

		public Variable mapIn;
		public Variable mapOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainData terraindata = TerrainDataIn.Value as TerrainData;
			bool isNull = (terraindata == null);
			if (isNull)
			{
				errorMessage.Value = "TerrainData Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// map is indexed [y, x, layer], and its third dimension must equal the terrain's
			// alphamapLayers. For example, a [2,4,3] map at x=10, y=5 covers columns 10–13 and
			// rows 5–6. There is no try here, so an exception from the call escapes the block.
			terraindata.SetAlphamaps((int)xIn.Value, (int)yIn.Value, (float[,,])mapIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			mapOut.Value = mapIn.Value;
			
			// result gets the terrain reference itself, not a copy, so downstream blocks see the
			// new weights.
			result.Value = terraindata;
			
			ActivateTrigger();
		}
	}
}
