/*
 * Writes a Matrix4x4 array into the bindposes of a Unity Mesh from a visual logic graph. When In
 * fires, a null or non-Mesh input sets an error message and fires Error. Otherwise the input array
 * is assigned to the mesh, the same mesh is passed to the Mesh output for chaining, and the
 * success trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets bindposes (Matrix4x4[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("bindposes", "UnityEngine/Mesh", ParentName = "Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets bindposes (Matrix4x4[]) property of Mesh")]
    public class MeshbindposesSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Matrix4x4[]), Name = "bindposes")]
        public Variable bindposesIn;

        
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

					
                    // The explicit cast throws InvalidCastException if the input holds a non-null
                    // value that is not a Matrix4x4 array; a null input passes through as null.
                    Mesh.bindposes = (UnityEngine.Matrix4x4[])bindposesIn.Value ;
					
					MeshOut.Value  = Mesh;
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
