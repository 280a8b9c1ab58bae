/*
 * Reads the hideFlags of a Unity Mesh into a visual logic output. The class is marked Obsolete and
 * listed under the inherited Mesh getters. In rejects a null or non-Mesh input with an error
 * message and the Error trigger. Otherwise it writes the flags and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return hideFlags (HideFlags) property of Mesh
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of Mesh")]
    public class MeshhideFlagsGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        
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
			// This is true only when the input is a Mesh. The false case returns below, so the
			// later check against valueToCheck always passes.
			Boolean result0 = (Mesh != null);                
			
			if(result0 == false)
			{
                errorMessage.Value = "Mesh is NULL";
                ActivateTrigger("Error");
                return;
			}


			
			if(result0 == valueToCheck)
			{
				
					
                    hideflagsOut.Value  = Mesh.hideFlags; 
					
				
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
