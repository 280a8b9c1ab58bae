/*
 * Exposes Unity's static Terrain.activeTerrain as an output with no input or entry trigger; the
 * value is fetched each time the named getter delegate is asked for it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "activeTerrain", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription( "Return activeTerrain (Terrain) property of Terrain")]
	public class TerrainactiveTerrainGet : LogicBlock
	{
		[ParameterEvents (OnGetValueDelegate="activeTerrainOut_onGetValue")]
		public Variable activeTerrain;
		
		public void activeTerrainOut_onGetValue( VariableEventArgs args )
		{
			args.variableValue =Terrain.activeTerrain;
		}
	}
}
