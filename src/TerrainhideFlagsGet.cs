/*
 * Reads hideFlags from a terrain input. A missing terrain fills errorMessage and fires Error.
 * Otherwise the enum value is boxed into hideflagsOut, and then the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Terrain")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[Obsolete]
	public class TerrainhideFlagsGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
			// The as-cast returns null for any non-Terrain value, and Unity's overloaded != also
			// counts a destroyed terrain as null.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.hideFlags;

			// The HideFlags value is stored boxed in the Variable, and only on this success path.
			hideflagsOut.Value = value;
			ActivateTrigger();
		}
	}
}
