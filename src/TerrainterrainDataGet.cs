/*
 * Reads the TerrainData reference from the Terrain in TerrainIn into terraindataOut when In fires,
 * continuing through the parameterless trigger; without a Terrain it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "terrainData", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription( "Return terrainData (TerrainData) property of Terrain")]
	public class TerrainterrainDataGet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable terraindataOut;
		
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
				// Only the Terrain is checked; a Terrain whose terrainData is null still takes the
				// success path with a null output.
				terraindataOut.Value = Terrain_cast.terrainData;
					ActivateTrigger();
			}
		}
	}
}
