/*
 * Reads lightmapNear from a LightmapData input into lightmapnearOut and fires the default trigger.
 * If the input is null or not a LightmapData, it sets a fixed error message and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// lightmapNear
	/// </summary>
	[VisualLogicBlockAttribute( "lightmapNear", "UnityEngine/LightmapData", ParentName = "LightmapData Get" )]
	[VisualLogicBlockDescriptionAttribute("Return lightmapNear (Texture2D) property of LightmapData")]
	public class LightmapDatalightmapNearGet : LogicBlock
	{
		public Variable LightmapDataIn;
		
		
		public Variable lightmapnearOut;
		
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
			// as gives null for a value of another type, so it reaches the Error branch rather
			// than throwing.
			UnityEngine.LightmapData LightmapData_local = LightmapDataIn.Value as UnityEngine.LightmapData;
			
			// The null test here is a plain reference comparison.
			if (LightmapData_local!=null)
			{	lightmapnearOut.Value= LightmapData_local.lightmapNear;
				// lightmapnearOut is set before the trigger, so downstream blocks see the value.
				ActivateTrigger();
			}
			else
			{	errorMessage.Value="LightmapData is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
