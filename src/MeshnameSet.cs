/*
 * Renames a Unity Mesh from a visual logic graph; the class carries the Obsolete attribute. In
 * validates the Mesh input and sends an error message and the Error trigger when it is missing.
 * Otherwise it assigns the string input to the mesh's name, forwards the same mesh through MeshOut
 * and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets name (String) property of Mesh
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("name", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of Mesh")]
    public class MeshnameSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        [ParameterAttribute(VariableType.Input, typeof(System.String), Name = "name")]
        public Variable nameIn;

        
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

					
                    // A null nameIn value casts to a null string and is assigned unchanged; a
                    // non-string value throws InvalidCastException.
                    Mesh.name = (System.String)nameIn.Value ;
					
					// The output is the input mesh itself, so later blocks see the new name.
					MeshOut.Value  = Mesh;
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
