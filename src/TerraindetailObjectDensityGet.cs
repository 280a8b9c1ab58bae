/*
 * Copies detailObjectDensity from the Terrain in TerrainIn to detailobjectdensityOut each time In
 * fires. Both outcomes end the call with a trigger: Error after storing a message, or the
 * parameterless trigger after the copy.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "detailObjectDensity", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription( "Return detailObjectDensity (Single) property of Terrain")]
	public class TerraindetailObjectDensityGet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable detailobjectdensityOut;
		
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
			// The check compares against true, so the else branch runs exactly when the cast
			// produced a usable Terrain.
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
				detailobjectdensityOut.Value = Terrain_cast.detailObjectDensity;
					ActivateTrigger();
			}
		}
	}
}
