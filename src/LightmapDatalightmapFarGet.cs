/*
 * Reads lightmapFar from a LightmapData input into lightmapfarOut and fires the default trigger.
 * If the input is null or not a LightmapData, it sets a fixed error message and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// lightmapFar
	/// </summary>
	[VisualLogicBlockAttribute( "lightmapFar", "UnityEngine/LightmapData", ParentName = "LightmapData Get" )]
	[VisualLogicBlockDescriptionAttribute("Return lightmapFar (Texture2D) property of LightmapData")]
	public class LightmapDatalightmapFarGet : LogicBlock
	{
		public Variable LightmapDataIn;
		
		
		public Variable lightmapfarOut;
		
		[ParameterAttribute(  VariableType.Result,  typeof( System.String),  Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// as yields null for a value of another type, so a wrong input lands in the Error
			// branch instead of throwing.
			UnityEngine.LightmapData LightmapData_local = LightmapDataIn.Value as UnityEngine.LightmapData;
			
			// LightmapData is checked by plain reference against null.
			if (LightmapData_local!=null)
			{	lightmapfarOut.Value= LightmapData_local.lightmapFar;
				// The output is assigned before the trigger, so downstream blocks can read it.
				ActivateTrigger();
			}
			else
			{	errorMessage.Value="LightmapData is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
