/*
 * Writes the value from detailObjectDensityIn onto the Terrain in TerrainIn when In fires, then
 * hands the same Terrain on through TerrainOut. Without a Terrain it writes nothing, sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "detailObjectDensity", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription( "Sets detailObjectDensity (Single) property of Terrain")]
	public class TerraindetailObjectDensitySet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable detailObjectDensityIn;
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
				Terrain_cast.detailObjectDensity = (float)detailObjectDensityIn.Value;
				// TerrainOut is set only after the write succeeds and receives the instance just
				// changed, so a following block sees the new density.
				TerrainOut.Value = Terrain_cast;
				ActivateTrigger();
			}
		}
	}
}
