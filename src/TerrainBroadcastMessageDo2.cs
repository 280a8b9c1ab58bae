/*
 * Runs Terrain.BroadcastMessage with only a method name as a visual logic block. A missing or
 * non-Terrain input sets the error text and fires "Error"; otherwise the broadcast runs, the name
 * is copied out and the Terrain goes to result before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
	    // Visual Logic Editor的构件库中显示的名称
		"BroadcastMessage",
		// Visual Logic Editor的构件库中的构件类别目录
		"UnityEngine/Terrain",
		// 此构件的父构件
		ParentName = "[Inherited] Terrain Do")]
	[VisualLogicBlockDescription(
@"Terrain.BroadcastMessage()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class TerrainBroadcastMessageDo2 : LogicBlock
	{		
		/// <summary>
		/// Converted with as in In, so a wrong type fails the same way as null.
		/// </summary>
		public Variable TerrainIn;
		
		/// <summary>
		/// Assigned only on failure, so it keeps its old text after a successful run.
		/// </summary>
		[Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]    	
		public Variable errorMessage;
		
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		#region BroadcastMessageOut
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
        /// <summary>
        /// Passes the target Terrain on so downstream blocks can reuse it.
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
				// outputs are set.
				targetTerrain.BroadcastMessage((String)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = targetTerrain;
				ActivateTrigger();
			}	
		}	
	}
}
