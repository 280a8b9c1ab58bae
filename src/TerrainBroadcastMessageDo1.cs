/*
 * Runs Terrain.BroadcastMessage with a method name and one argument as a visual logic block. When
 * In fires, a missing or non-Terrain input sets the error text and fires "Error". Otherwise the
 * broadcast runs, the name and argument are copied to their outputs, and the Terrain goes to
 * result before the unnamed trigger fires.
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

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class TerrainBroadcastMessageDo1 : LogicBlock
	{		
		/// <summary>
		/// Converted with as, so a value of any other type is treated exactly like a null Terrain.
		/// </summary>
		public Variable TerrainIn;
		
		/// <summary>
		/// Set only on failure; success does not clear text left by an earlier failed run.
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
        /// <summary>
        /// Carries the target Terrain forward so blocks later in the chain can act on it.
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
				// A name value that is not a string throws InvalidCastException here, before any
				// output changes.
				targetTerrain.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				result.Value = targetTerrain;
				ActivateTrigger();
			}	
		}	
	}
}
