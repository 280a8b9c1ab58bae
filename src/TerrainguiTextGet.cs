/*
 * Reads the guiText property from a terrain input. A missing, wrong-typed or destroyed terrain
 * reports "Terrain is NULL" through errorMessage and the Error trigger. A valid one has its
 * property value copied to guitextOut, and then the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlock("guiText", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Terrain")]
	[Obsolete]
	public class TerrainguiTextGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;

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
			// The as-cast gives null for non-Terrain values, and Unity's != also treats destroyed
			// objects as null.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.guiText;

			// guitextOut is assigned only here, so the Error path leaves any earlier value in
			// place.
			guitextOut.Value = value;
			ActivateTrigger();
		}
	}
}
