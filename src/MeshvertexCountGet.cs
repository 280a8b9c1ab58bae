/*
 * Reads the vertexCount of a Unity Mesh into an integer output for a visual logic graph. In sets
 * an error message and fires Error when the input is missing or not a Mesh. Otherwise it writes
 * the count to vertexcountOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return vertexCount (Int32) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("vertexCount", "UnityEngine/Mesh", ParentName = "Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return vertexCount (Int32) property of Mesh")]
    public class MeshvertexCountGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(System.Int32), Name = "vertexCount")]
        public Variable vertexcountOut;
        
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        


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
			// This is true only for a Mesh. The false case returns below, so the following check
			// against valueToCheck always passes.
			Boolean result0 = (Mesh != null);                
			
			if(result0 == false)
			{
                errorMessage.Value = "Mesh is NULL";
                ActivateTrigger("Error");
                return;
			}


			
			if(result0 == valueToCheck)
			{
				
					
                    // Written before ActivateTrigger so the count is set when the trigger fires.
                    vertexcountOut.Value  = Mesh.vertexCount; 
					
				
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
