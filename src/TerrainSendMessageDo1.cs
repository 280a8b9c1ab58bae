/*
 * Runs Terrain.SendMessage with a method name and one value as a visual logic block. A missing or
 * non-Terrain input sets the error text and fires "Error". Otherwise the message is sent, the name
 * and value are copied to their outputs, and the Terrain goes to result before the unnamed trigger
 * fires.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class TerrainSendMessageDo1 : LogicBlock
	{		
		/// <summary>
		/// Converted with as, so any value that is not a Terrain takes the Error path.
		/// </summary>
		public Variable TerrainIn;
		
		/// <summary>
		/// Written only on failure, so success does not clear text from an earlier failed run.
		/// </summary>
		[Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]    	
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		#region SendMessageOut
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		#endregion

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		#region SendMessageOut
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		#endregion
        #region SendMessageOut
		/// <summary>
		/// Receives the target Terrain so later blocks can keep acting on it.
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
				// output is written.
				targetTerrain.SendMessage((String)methodNameIn.Value, valueIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				result.Value = targetTerrain;
				ActivateTrigger();
			}	
		}	
	}
}
