/*
 * Reads the bindposes array of a Unity Mesh for a visual logic graph. When In fires, a null or
 * non-Mesh input sets an error message and fires Error. Otherwise the array goes to the bindposes
 * output and the success trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return bindposes (Matrix4x4[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("bindposes", "UnityEngine/Mesh", ParentName = "Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return bindposes (Matrix4x4[]) property of Mesh")]
    public class MeshbindposesGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(UnityEngine.Matrix4x4[]), Name = "bindposes")]
        public Variable bindposesOut;
        
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        


		/// <summary>
		/// Registers the Exit and Error output triggers; In fires Error by this exact name.
		/// </summary>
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

			// The as cast gives null both for an unset input and for a value of another type, so
			// both take the Error path.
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
				
					
                    bindposesOut.Value  = Mesh.bindposes; 
					
				
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
