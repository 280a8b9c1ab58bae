/*
 * Reads the networkView property of a terrain. A missing terrain routes to errorMessage and the
 * Error trigger. Otherwise the value from the terrain is written to networkviewOut, and then the
 * default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Terrain")]
	[VisualLogicBlock("networkView", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[Obsolete]
	public class TerrainnetworkViewGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var checkState = true;

			var TerrainInObj = TerrainIn.Value as Terrain;
			// Because of the as-cast and Unity's overloaded !=, empty, wrong-typed and destroyed
			// inputs all end up false here.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.networkView;

			// networkviewOut is written only on success and left untouched when Error fires.
			networkviewOut.Value = value;
			ActivateTrigger();
		}
	}
}
