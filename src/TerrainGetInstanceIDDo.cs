/*
 * Returns Terrain.GetInstanceID as an integer output of a visual logic block, or fires "Error"
 * with a message when the input is missing or not a Terrain.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
@"Terrain.GetInstanceID()

Input parameters:
 - Terrain Instance (Terrain)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock(
		"GetInstanceID",
		"UnityEngine/Terrain",
		ParentName = "[Inherited] Terrain Do")]
	[Obsolete]
	public class TerrainGetInstanceIDDo : LogicBlock
	{
		/// <summary>
		/// Converted with as in In, so a wrong type is handled like null.
		/// </summary>
		public Variable TerrainIn;
		
		[Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]    	
		public Variable errorMessage;
		
        #region GetInstanceIDOut
        [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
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
				// The int result is boxed into the Int32 output before the unnamed trigger fires,
				// so downstream blocks read it only after it is set.
				result.Value = targetTerrain.GetInstanceID();
				ActivateTrigger();
			}	
		}
	}
}
