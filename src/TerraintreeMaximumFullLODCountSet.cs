/*
 * Sets treeMaximumFullLODCount on the Terrain in TerrainIn from treeMaximumFullLODCountIn, cast to
 * Int32, when In fires, then puts the same Terrain on TerrainOut. The Terrain is validated first
 * and Error fires with a message if it is absent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "treeMaximumFullLODCount", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription( "Sets treeMaximumFullLODCount (Int32) property of Terrain")]
	public class TerraintreeMaximumFullLODCountSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable treeMaximumFullLODCountIn;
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
				// Only the Terrain is checked; the count is cast and written without any range
				// test in this block.
				Terrain_cast.treeMaximumFullLODCount = (Int32)treeMaximumFullLODCountIn.Value;
				TerrainOut.Value = Terrain_cast;
				ActivateTrigger();
			}
		}
	}
}
