/*
 * Creates a new LightmapSettings instance in result and fires the unnamed trigger; if construction
 * throws, errorMessage gets a fixed text and Error fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"LightmapSettings Constructor

Output parameters:
 - result (Instance of LightmapSettings)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/LightmapSettings", ParentName="LightmapSettings Create")]
	public class LightmapSettingsConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Required, typeof(string), Name = "Error Message")]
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
				result.Value = new LightmapSettings();
				ActivateTrigger ();
				
			}
			catch
			{
				errorMessage.Value="Object creation error!"; 
				ActivateTrigger ("Error");
			
			}
		}
	}
}
