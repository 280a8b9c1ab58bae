/*
 * Assigns a Texture2D to lightmapFar on a LightmapData and passes the same object on through
 * LightmapDataOut. A null or wrongly typed input sets a fixed message and fires Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// lightmapFar
	/// </summary>
	[VisualLogicBlockAttribute( "lightmapFar", "UnityEngine/LightmapData", ParentName = "LightmapData Set" )]
	[VisualLogicBlockDescriptionAttribute("Sets lightmapFar (Texture2D) property of LightmapData")]
	public class LightmapDatalightmapFarSet : LogicBlock
	{
		public Variable LightmapDataIn;
		public Variable lightmapFarIn;
		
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
			// as turns both a null input and a non-LightmapData value into null, so both take the
			// Error branch.
			UnityEngine.LightmapData LightmapData_local = LightmapDataIn.Value as UnityEngine.LightmapData;
			
			if (LightmapData_local!=null)
			{	LightmapData_local.lightmapFar = (UnityEngine.Texture2D)lightmapFarIn.Value;
				// LightmapDataOut receives the same reference, not a copy, so other holders of it
				// see the change.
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
