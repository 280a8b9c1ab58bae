/*
 * Reads the instance ID of a MeshFilter and outputs it as an int through a visual logic block. In
 * takes the MeshFilter from MeshFilterIn and fires Error with a message if it is null or
 * destroyed. Otherwise it writes GetInstanceID into result before firing the parameterless
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "GetInstanceID",
      "UnityEngine/MeshFilter",
      ParentName = "[Inherited] MeshFilter Do")]
      [VisualLogicBlockDescription(
@"MeshFilter.GetInstanceID()

Input parameters:
 - MeshFilter Instance (MeshFilter)

Output parameters:
 - result (Int32)
")]
[Obsolete]
      public class MeshFilterGetInstanceIDDo : LogicBlock
    {
        
        
        public Variable MeshFilterIn ; 
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        { 
            MeshFilter instance = MeshFilterIn.Value as MeshFilter;
            if (instance == null) 
            { 
                errorMessage.Value = "MeshFilter Instance is NULL";
                // The result output is left untouched here and may still hold an ID from an
                // earlier run.
                ActivateTrigger("Error");
                return;
            }

 			// Unity gives each live object its own ID for the session, so two blocks fed the same
 			// MeshFilter output equal numbers.
 			result.Value=instance.GetInstanceID();

          
            this.ActivateTrigger();
        }
    
    }
}
