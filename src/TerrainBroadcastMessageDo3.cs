/*
 * Runs Terrain.BroadcastMessage with a method name and SendMessageOptions as a visual logic block.
 * A missing or non-Terrain input sets the error text and fires "Error". Otherwise the broadcast
 * runs, the name and options are copied to their outputs, and the Terrain goes to result before
 * the unnamed trigger fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class TerrainBroadcastMessageDo3 : LogicBlock
	{		
		/// <summary>
		/// Converted with as, so any value that is not a Terrain takes the Error path.
		/// </summary>
		public Variable TerrainIn;
		
		/// <summary>
		/// Only the failure path writes it, so success leaves earlier text untouched.
		/// </summary>
		[Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]    	
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		#region BroadcastMessageOut
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		#endregion
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		#region BroadcastMessageOut
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
        /// <summary>
        /// Receives the target Terrain so later blocks can act on the same object.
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
				// Unboxing a null options value throws NullReferenceException and a wrong type
				// throws InvalidCastException, before either output is written.
				targetTerrain.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = targetTerrain;
				ActivateTrigger();
			}	
		}	
	}
}
