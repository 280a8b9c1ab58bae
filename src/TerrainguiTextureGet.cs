/*
 * Exposes the guiTexture property of a terrain as a block output. An unusable terrain input sets
 * errorMessage and fires Error. Otherwise the value read from the terrain is stored in
 * guitextureOut before the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Terrain")]
	[Obsolete]
	[VisualLogicBlock("guiTexture", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	public class TerrainguiTextureGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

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
			// Empty inputs, inputs of another type and destroyed terrains all make this false
			// through the as-cast and Unity's overloaded !=.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.guiTexture;

			// This output is written only on success and never touched on the Error path.
			guitextureOut.Value = value;
			ActivateTrigger();
		}
	}
}
