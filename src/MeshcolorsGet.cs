/*
 * Reads the per-vertex colors array of a Unity Mesh for a visual logic graph. In resolves the Mesh
 * input and fires Error with the message "Mesh is NULL" when it is absent or of another type.
 * Otherwise it stores the colors array in the colors output and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return colors (Color[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("colors", "UnityEngine/Mesh", ParentName = "Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return colors (Color[]) property of Mesh")]
    public class MeshcolorsGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(UnityEngine.Color[]), Name = "colors")]
        public Variable colorsOut;
        
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        


		public override void OnInitializeDefaultData ()
		{
		
			// Both trigger names are registered here; In later fires Error by name and calls
			// ActivateTrigger with no name on success.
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
				
					
                    colorsOut.Value  = Mesh.colors; 
					
				
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
