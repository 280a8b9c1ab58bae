/*
 * Runs Terrain.BroadcastMessage with a method name, one argument and SendMessageOptions as a
 * visual logic block. When In fires, a missing or non-Terrain input sets the error text and fires
 * "Error". Otherwise the broadcast runs first, then each input is copied to its matching output
 * and the Terrain is passed out through result before the unnamed trigger fires.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class TerrainBroadcastMessageDo : LogicBlock
	{		
		/// <summary>
		/// Read with an as cast in In, so any value that is not a Terrain takes the same Error path
		/// as null.
		/// </summary>
		public Variable TerrainIn;
		
		/// <summary>
		/// Written only on the failure path, so a later successful run leaves the old text in
		/// place.
		/// </summary>
		[Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]    	
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		#region BroadcastMessageOut
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		#endregion

		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		#region BroadcastMessageOut
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		#endregion
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		#region BroadcastMessageOut
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
        /// <summary>
        /// Receives the target Terrain after the call so later blocks can keep working on the same
        /// object.
        /// </summary>
        public Variable result;
		#endregion
		
		/// <summary>
		/// The "Error" name registered here must match the string passed to ActivateTrigger in In.
		/// </summary>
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
				// A non-string name or a non-SendMessageOptions options value throws
				// InvalidCastException, and a null options value throws NullReferenceException
				// while unboxing; either happens before any output is written.
				targetTerrain.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = targetTerrain;
				ActivateTrigger();
			}	
		}	
	}
}
