/*
 * Creates a new, empty TerrainData, stores it in result and fires the default trigger. If
 * construction throws, errorMessage gets a fixed text and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"TerrainData Constructor

Output parameters:
 - result (Instance of TerrainData)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/TerrainData", ParentName = "TerrainData Create")]
	public class TerrainDataConstructor : LogicBlock
	{
		public Variable result;

		[Parameter(VariableType.OUTPUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			try
			{
				result.Value = new TerrainData();
				ActivateTrigger();
			}
			catch
			{
				// The bare catch takes every exception type and reports only this text. result
				// keeps its earlier value because the assignment never completed.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
