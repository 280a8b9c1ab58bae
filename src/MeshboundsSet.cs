/*
 * Sets the bounds of a Unity Mesh from a visual logic graph. When In fires, a missing or non-Mesh
 * input yields an error message and the Error trigger. Otherwise the Bounds value is unboxed into
 * the mesh, the mesh is forwarded to the Mesh output and the success trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets bounds (Bounds) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("bounds", "UnityEngine/Mesh", ParentName = "Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets bounds (Bounds) property of Mesh")]
    public class MeshboundsSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        public Variable boundsIn;

        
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

					
                    // Bounds is a struct, so this cast unboxes. A null value in boundsIn throws
                    // NullReferenceException, and a boxed value of another type throws
                    // InvalidCastException.
                    Mesh.bounds = (UnityEngine.Bounds)boundsIn.Value ;
					
					MeshOut.Value  = Mesh;
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
