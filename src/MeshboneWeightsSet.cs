/*
 * Assigns a BoneWeight array to a Unity Mesh's boneWeights from a visual logic graph. In validates
 * the Mesh input first. On failure it sets the error message and fires Error without touching any
 * output. On success it writes the array, forwards the same mesh instance to the Mesh output and
 * fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets boneWeights (BoneWeight[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("boneWeights", "UnityEngine/Mesh", ParentName = "Mesh Set")]
    [VisualLogicBlockDescriptionAttribute("Sets boneWeights (BoneWeight[]) property of Mesh")]
    public class MeshboneWeightsSet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.BoneWeight[]), Name = "boneWeights")]
        public Variable boneWeightsIn;

        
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

					
                    // A non-null input that is not a BoneWeight array makes this cast throw
                    // InvalidCastException, before MeshOut is written or any trigger fires.
                    Mesh.boneWeights = (UnityEngine.BoneWeight[])boneWeightsIn.Value ;
					
					MeshOut.Value  = Mesh;
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
