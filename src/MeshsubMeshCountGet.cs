/*
 * Reads a Unity Mesh's subMeshCount into an integer output. When In fires, a missing or non-Mesh
 * input sets the error message and fires Error. Otherwise the count is written to submeshcountOut
 * before the success trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return subMeshCount (Int32) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("subMeshCount", "UnityEngine/Mesh", ParentName = "Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return subMeshCount (Int32) property of Mesh")]
    public class MeshsubMeshCountGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(System.Int32), Name = "subMeshCount")]
        public Variable submeshcountOut;
        
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        


		/// <summary>
		/// Registers the Exit and Error triggers that In activates; Error is fired by this exact
		/// name, so both strings must stay in step.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
		
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		
		}

		
		

		/// <summary>
		/// Entry point
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
            
			bool valueToCheck = true;

			var Mesh  =  MeshIn.Value as UnityEngine.Mesh;
			Boolean result0 = (Mesh != null);                
			
			if(result0 == false)
			{
                errorMessage.Value = "Mesh is NULL";
                ActivateTrigger("Error");
                return;
			}


			
			if(result0 == valueToCheck)
			{
				
					
                    // Set before ActivateTrigger, so the count is already available when the
                    // trigger is fired.
                    submeshcountOut.Value  = Mesh.subMeshCount; 
					
				
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
