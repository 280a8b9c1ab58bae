/*
 * Runs Terrain.SendMessage with only a method name as a visual logic block. A missing or
 * non-Terrain input sets the error text and fires "Error"; otherwise the message is sent, the name
 * is copied out and the Terrain goes to result before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
	    // Visual Logic Editor的构件库中显示的名称
		"SendMessage",
		// Visual Logic Editor的构件库中的构件类别目录
		"UnityEngine/Terrain",
		// 此构件的父构件
		ParentName = "[Inherited] Terrain Do")]
	[VisualLogicBlockDescription(
@"Terrain.SendMessage()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class TerrainSendMessageDo2 : LogicBlock
	{		
		/// <summary>
		/// Converted with as in In, so a wrong type fails like null.
		/// </summary>
		public Variable TerrainIn;
		
		/// <summary>
		/// Assigned only on failure, so it keeps its old text after success.
		/// </summary>
		[Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]    	
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		#region SendMessageOut
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Passes the target Terrain on for downstream blocks.
		/// </summary>
		public Variable result;
		#endregion
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Terrain targetTerrain = TerrainIn.Value as Terrain;
			
			if ( targetTerrain == null )
			{	
				errorMessage.Value = "Terrain Instance is NULL";
				ActivateTrigger( "Error" );
			} 
			else
			{
				// A name value that is not a string throws InvalidCastException, before the
				// outputs change.
				targetTerrain.SendMessage((String)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = targetTerrain;
				ActivateTrigger();
			}	
		}	
	}
}
