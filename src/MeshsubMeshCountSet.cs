/*
 * Sets subMeshCount on a Unity Mesh from a visual logic graph. In checks that the Mesh input holds
 * a Mesh and reports "Mesh is NULL" through Error if not. It then unboxes the integer input,
 * assigns it, forwards the mesh through MeshOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets subMeshCount (Int32) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("subMeshCount", "UnityEngine/Mesh", ParentName = "Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets subMeshCount (Int32) property of Mesh")]
    public class MeshsubMeshCountSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        [ParameterAttribute(VariableType.Input, typeof(System.Int32), Name = "subMeshCount")]
        public Variable subMeshCountIn;

        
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

					
                    // This is an unboxing cast to Int32. A null input throws
                    // NullReferenceException, and a boxed value of another numeric type, such as a
                    // long 3, throws InvalidCastException rather than converting.
                    Mesh.subMeshCount = (System.Int32)subMeshCountIn.Value ;
					
					MeshOut.Value  = Mesh;
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
