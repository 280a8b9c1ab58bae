/*
 * Assigns a Color array to a Unity Mesh's colors from a visual logic graph. After In confirms the
 * Mesh input holds a Mesh, it writes the array. It then passes the same mesh out through MeshOut
 * so later blocks can keep working on it, and fires the success trigger. Otherwise it reports the
 * error and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets colors (Color[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("colors", "UnityEngine/Mesh", ParentName = "Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets colors (Color[]) property of Mesh")]
    public class MeshcolorsSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Color[]), Name = "colors")]
        public Variable colorsIn;

        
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

					
                    // A null colorsIn value casts to a null array and is assigned as is; a value
                    // of another type throws InvalidCastException here.
                    Mesh.colors = (UnityEngine.Color[])colorsIn.Value ;
					
					MeshOut.Value  = Mesh;
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
