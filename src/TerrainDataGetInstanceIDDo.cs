/*
 * Returns the TerrainData's instance ID through GetInstanceID into result and fires the default
 * trigger. When the input is missing or is not a TerrainData, it sets errorMessage and fires
 * Error. The class carries System.Obsolete, so references to it are flagged as obsolete.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"TerrainData.GetInstanceID()

Input parameters:
 - TerrainData Instance (TerrainData)

Output parameters:
 - result (Int32)
")]
	[System.Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/TerrainData", ParentName = "[Inherited] TerrainData Do")]
	public class TerrainDataGetInstanceIDDo : LogicBlock
	{
		public Variable TerrainDataIn;
		[Parameter(VariableType.OUTPUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.OUTPUT, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for other types, and Unity's == treats a destroyed
			// TerrainData as null.
			TerrainData terraindata = TerrainDataIn.Value as TerrainData;
			bool isNull = (terraindata == null);
			if (isNull)
			{
				errorMessage.Value = "TerrainData Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The ID distinguishes loaded objects within the running session and is not fit for
			// saving between sessions.
			result.Value = terraindata.GetInstanceID();
			
			ActivateTrigger();
		}
	}
}
