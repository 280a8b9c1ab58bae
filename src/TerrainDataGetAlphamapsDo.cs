/*
 * Reads a rectangle of splat-map weights from a TerrainData with GetAlphamaps and stores the
 * float[,,] in result. The x, y, width and height inputs are copied to their outputs only after
 * the read succeeds. A missing TerrainData fires Error before anything is read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"TerrainData.GetAlphamaps()

Input parameters:
 - TerrainData Instance (TerrainData)
 - x (Int32)
 - y (Int32)
 - width (Int32)
 - height (Int32)

Output parameters:
 - x (Int32)
 - y (Int32)
 - width (Int32)
 - height (Int32)
 - result (Single[,,])
")]
	[VisualLogicBlock("GetAlphamaps", "UnityEngine/TerrainData", ParentName = "TerrainData Do")]
	public class TerrainDataGetAlphamapsDo : LogicBlock
	{
		public Variable TerrainDataIn;
		[Parameter(VariableType.OUTPUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public Variable xIn;
		public Variable xOut;

		public Variable yIn;
		public Variable yOut;

		public Variable widthIn;
		public Variable widthOut;

		public Variable heightIn;
		public Variable heightOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A wrong type or a destroyed TerrainData also fails the null test here.
			TerrainData terraindata = TerrainDataIn.Value as TerrainData;
			bool isNull = (terraindata == null);
			if (isNull)
			{
				errorMessage.Value = "TerrainData Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity returns the array indexed [y, x, layer] and sized [height, width,
			// alphamapLayers]. For example, x=0, y=0, width=4, height=2 on a terrain with 3 layers
			// gives a [2,4,3] result. Each coordinate input must be a boxed int.
			result.Value = terraindata.GetAlphamaps((int)xIn.Value, (int)yIn.Value, (int)widthIn.Value, (int)heightIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			
			ActivateTrigger();
		}
	}
}
