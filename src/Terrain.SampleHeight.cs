/*
 * Wraps Terrain.SampleHeight. In checks the terrain input and routes a missing one to errorMessage
 * and the Error trigger. Otherwise it samples the height at worldPositionIn, writes the float to
 * result, echoes the position to worldPositionOut and activates the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	/// <summary auto="true">
	/// Terrain.SampleHeight()
	/// 
	/// Input parameters:
	/// - Terrain Instance (Terrain)
	/// - worldPosition (Vector3)
	/// 
	/// Output parameters:
	/// - worldPosition (Vector3)
	/// - result (Single)
	/// </summary>
	[VisualLogicBlock("SampleHeight", "UnityEngine/Terrain",
			ParentName = "Terrain Do")]
	[VisualLogicBlockDescription(@"Terrain.SampleHeight()

Input parameters:
 - Terrain Instance (Terrain)
 - worldPosition (Vector3)

Output parameters:
 - worldPosition (Vector3)
 - result (Single)
")]
	public class TerrainSampleHeightDo : LogicBlock
	{
			public Variable TerrainIn;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;
			public Variable worldPositionIn;
			public Variable worldPositionOut;
			[Parameter(VariableType.Out, typeof(float), Name = "result")]
			public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null for an empty or non-Terrain value, and Unity's overloaded ==
			// counts a destroyed terrain as null too, so all three cases take the Error path.
			var instanceObject = TerrainIn.Value as Terrain;
			if (instanceObject == null)
			{
				errorMessage.Value = "Terrain Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The Vector3 unboxing throws if worldPositionIn is empty or holds another type.
			result.Value = instanceObject.SampleHeight((Vector3)worldPositionIn.Value);
			worldPositionOut.Value = worldPositionIn.Value;

			ActivateTrigger();
		}
	}
}
