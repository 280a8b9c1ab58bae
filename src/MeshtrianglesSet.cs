/*
 * Assigns a triangle index array to a Unity Mesh from a visual logic graph. In first confirms the
 * Mesh input and fires Error with a message otherwise. It then writes the indices, forwards the
 * same mesh to MeshOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets triangles (Int32[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("triangles", "UnityEngine/Mesh", ParentName = "Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets triangles (Int32[]) property of Mesh")]
    public class MeshtrianglesSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        [ParameterAttribute(VariableType.Input, typeof(System.Int32[]), Name = "triangles")]
        public Variable trianglesIn;

        
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshOut;
        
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

					
                    // Unity reads this array in triples, one triangle per three vertex indices. A
                    // value that is not an Int32 array throws InvalidCastException at this cast.
                    Mesh.triangles = (System.Int32[])trianglesIn.Value ;
					
					MeshOut.Value  = Mesh;
					
				// Fires only after both the mesh and MeshOut are updated.
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
