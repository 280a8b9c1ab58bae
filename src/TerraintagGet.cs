/*
 * Reads the tag string of a terrain. A missing terrain sets errorMessage and fires Error.
 * Otherwise the tag is written to tagOut before the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlock("tag", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[VisualLogicBlockDescription("Return tag (String) property of Terrain")]
	[Obsolete]
	public class TerraintagGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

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
			// Destroyed terrains count as missing here too, through Unity's overloaded != applied
			// after the as-cast.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.tag;

			// tagOut is written only on success and left unchanged on the Error path.
			tagOut.Value = value;
			ActivateTrigger();
		}
	}
}
