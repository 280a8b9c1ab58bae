/*
 * Reads the name of a Unity Mesh as a string output; the class is marked Obsolete and grouped with
 * the inherited Mesh getters. In fires Error with "Mesh is NULL" when the input is unset or not a
 * Mesh. Otherwise it copies the name into nameOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return name (String) property of Mesh
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("name", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of Mesh")]
    public class MeshnameGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(System.String), Name = "name")]
        public Variable nameOut;
        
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

			// The as cast turns a value of any other type into null, so it is reported with the
			// same null message.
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
				
					
                    nameOut.Value  = Mesh.name; 
					
				
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
