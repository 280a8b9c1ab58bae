/*
 * Reads the hingeJoint property of a terrain for the logic graph. A null, wrong-typed or destroyed
 * input sets errorMessage and fires Error. Otherwise the property value goes to hingejointOut
 * before the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Terrain")]
	[Obsolete]
	[VisualLogicBlock("hingeJoint", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	public class TerrainhingeJointGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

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
			// The as-cast and Unity's overloaded != together treat all three failure cases as a
			// missing terrain.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.hingeJoint;

			// hingejointOut is assigned only on success, and the Error path leaves it unchanged.
			hingejointOut.Value = value;
			ActivateTrigger();
		}
	}
}
