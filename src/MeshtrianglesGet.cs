/*
 * Reads the triangles index array of a Unity Mesh for a visual logic graph. In rejects a null or
 * non-Mesh input with an error message and the Error trigger. Otherwise it stores the index array
 * in trianglesOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return triangles (Int32[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("triangles", "UnityEngine/Mesh", ParentName = "Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return triangles (Int32[]) property of Mesh")]
    public class MeshtrianglesGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(System.Int32[]), Name = "triangles")]
        public Variable trianglesOut;
        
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
			Boolean result0 = (Mesh != null);                
			
			if(result0 == false)
			{
                errorMessage.Value = "Mesh is NULL";
                ActivateTrigger("Error");
                return;
			}


			
			if(result0 == valueToCheck)
			{
				
					
                    // Each consecutive group of three entries in this array indexes the vertices
                    // of one triangle.
                    trianglesOut.Value  = Mesh.triangles; 
					
				
					
				// Fired only after the output is written; the Error path returns earlier and never
				// reaches here.
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
