/*
 * Assigns a Texture2D to lightmapNear on a LightmapData and forwards the same object through
 * LightmapDataOut. A null or wrongly typed input sets a fixed message and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// lightmapNear
	/// </summary>
	[VisualLogicBlockAttribute( "lightmapNear", "UnityEngine/LightmapData", ParentName = "LightmapData Set" )]
	[VisualLogicBlockDescriptionAttribute("Sets lightmapNear (Texture2D) property of LightmapData")]
	public class LightmapDatalightmapNearSet : LogicBlock
	{
		public Variable LightmapDataIn;
		public Variable lightmapNearIn;
		
		public Variable LightmapDataOut;
		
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
			// A null input and a value that is not a LightmapData both become null, so both go to
			// Error.
			UnityEngine.LightmapData LightmapData_local = LightmapDataIn.Value as UnityEngine.LightmapData;
			
			if (LightmapData_local!=null)
			{	LightmapData_local.lightmapNear = (UnityEngine.Texture2D)lightmapNearIn.Value;
				// The output holds the same reference as the input, so every holder of that object
				// sees the new texture.
				LightmapDataOut.Value=LightmapData_local;
				ActivateTrigger();
			}
			else
			{	errorMessage.Value="LightmapData is NULL";
				ActivateTrigger( "Error" );
			}
		}
	}
}
