/*
 * Assigns the TerrainData from terrainDataIn to the Terrain in TerrainIn when In fires, then
 * republishes that Terrain on TerrainOut. Only TerrainIn is validated before the write.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "terrainData", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription( "Sets terrainData (TerrainData) property of Terrain")]
	public class TerrainterrainDataSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable terrainDataIn;
		public Variable TerrainOut;
		
		[Parameter( VariableType.Varchar, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger( "Exit" );
			this.RegisterOutputTrigger( "Error" );		
		}

		[EntryTrigger]
		public void In()
		{
			bool expectedValue = true;
			Terrain Terrain_cast = TerrainIn.Value as Terrain;
			bool currentValue = (Terrain_cast != null);
			if( currentValue != expectedValue )
			{
				errorMessage.Value = "Terrain is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			else if( currentValue == expectedValue )
			{
				// The input is cast directly, not with as, and is not checked before the
				// assignment.
				Terrain_cast.terrainData = (TerrainData)terrainDataIn.Value;
				TerrainOut.Value = Terrain_cast;
				ActivateTrigger();
			}
		}
	}
}
