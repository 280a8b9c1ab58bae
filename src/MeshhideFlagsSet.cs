/*
 * Sets the hideFlags of a Unity Mesh from a visual logic graph; the class is marked Obsolete, so
 * referencing it in code raises a compiler warning. In checks the Mesh input and fires Error with
 * a message if it is missing. Otherwise it unboxes the flags, assigns them, forwards the mesh to
 * MeshOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets hideFlags (HideFlags) property of Mesh
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Mesh")]
    public class MeshhideFlagsSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        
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

					
                    // This is an unboxing cast to an enum, so a null hideFlagsIn value throws
                    // NullReferenceException here, after the Mesh check has already passed.
                    Mesh.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value ;
					
					MeshOut.Value  = Mesh;
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
