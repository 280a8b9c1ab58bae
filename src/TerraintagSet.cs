/*
 * Sets the tag of a terrain. An empty, wrong-typed or destroyed terrain input reports through
 * errorMessage and Error. Otherwise tagIn is assigned, the same terrain is passed to TerrainOut,
 * and the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlock("tag", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of Terrain")]
	[Obsolete]
	public class TerraintagSet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		public Variable TerrainOut;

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
			// Unity's overloaded != treats destroyed terrains as null, alongside empty or
			// non-Terrain inputs.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;


			// A non-string tagIn makes this cast throw InvalidCastException, and Unity rejects
			// tags not defined in the project's tag list.
			TerrainInObj.tag = (string)tagIn.Value;

			// TerrainOut is the same modified terrain object.
			TerrainOut.Value = TerrainInObj;
			ActivateTrigger();
		}
	}
}
