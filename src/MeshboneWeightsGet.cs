/*
 * Reads the boneWeights array of a Unity Mesh as a visual logic block. The In entry trigger checks
 * the Mesh input and reports "Mesh is NULL" through the Error trigger when it is missing.
 * Otherwise it writes the array to the boneWeights output before firing the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return boneWeights (BoneWeight[]) property of Mesh
    /// </summary>
    [VisualLogicBlockAttribute("boneWeights", "UnityEngine/Mesh", ParentName = "Mesh Get")]
    [VisualLogicBlockDescriptionAttribute("Return boneWeights (BoneWeight[]) property of Mesh")]
    public class MeshboneWeightsGet : LogicBlock	
	{

        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
        public Variable MeshIn;


        [ParameterAttribute(VariableType.Output ,typeof(UnityEngine.BoneWeight[]), Name = "boneWeights")]
        public Variable boneweightsOut;
        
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
			// The as cast above turns a wrongly typed input into null, so this flag is false for
			// both an unset and a mistyped Mesh.
			Boolean result0 = (Mesh != null);                
			
			if(result0 == false)
			{
                errorMessage.Value = "Mesh is NULL";
                ActivateTrigger("Error");
                return;
			}


			
			if(result0 == valueToCheck)
			{
				
					
                    // Written before ActivateTrigger so the output is already set when the trigger
                    // fires.
                    boneweightsOut.Value  = Mesh.boneWeights; 
					
				
					
				ActivateTrigger ();
                    
                        return;
                    
				
				
			}
				return;
			}
			
			
		}
}
