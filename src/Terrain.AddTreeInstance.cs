/*
 * Wraps Terrain.AddTreeInstance as a block with Exit and Error outputs. A missing terrain sets
 * errorMessage and fires Error. Otherwise the tree is added, the input instance is passed on to
 * instanceOut, result receives the terrain itself, and the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	/// <summary auto="true">
	/// Terrain.AddTreeInstance()
	/// 
	/// Input parameters:
	/// - Terrain Instance (Terrain)
	/// - instance (TreeInstance)
	/// 
	/// Output parameters:
	/// - instance (TreeInstance)
	/// </summary>
	[VisualLogicBlock("AddTreeInstance", "UnityEngine/Terrain",
			ParentName = "Terrain Do")]
	[VisualLogicBlockDescription(@"Terrain.AddTreeInstance()

Input parameters:
 - Terrain Instance (Terrain)
 - instance (TreeInstance)

Output parameters:
 - instance (TreeInstance)
")]
	public class TerrainAddTreeInstanceDo : LogicBlock
	{
			public Variable TerrainIn;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;
			public Variable instanceIn;
			public Variable instanceOut;
			public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast gives null for an empty or non-Terrain value, and Unity's overloaded ==
			// also treats a destroyed Terrain as null.
			var instanceObject = TerrainIn.Value as Terrain;
			if (instanceObject == null)
			{
				errorMessage.Value = "Terrain Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unboxing to the TreeInstance struct throws when instanceIn is empty or holds another
			// type.
			instanceObject.AddTreeInstance((TreeInstance)instanceIn.Value);
			instanceOut.Value = instanceIn.Value;
			result.Value = instanceObject;

			ActivateTrigger();
		}
	}
}
