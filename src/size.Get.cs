/*
 * Reads LODGroup.size into sizeOut as a boxed float. In resolves the LODGroup from LODGroupIn and
 * fires Error with a message when it is absent. Otherwise it copies the size and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "size",
      "UnityEngine/LODGroup",
      ParentName = "LODGroup Get")]
      [VisualLogicBlockDescription("Return size (Single) property of LODGroup")]
      public class LODGroupsizeGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        [Parameter(VariableType.Out, typeof(float), Name = "size")]
        public Variable sizeOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        { 
            // The as cast maps both a missing input and an object of another type to null, and
            // both go to Error.
            LODGroup instance = LODGroupIn.Value as LODGroup;
            if (instance == null) 
            { 
                errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The float is boxed into the output, so a downstream cast must unbox it as float, not
            // as double.
            sizeOut.Value = instance.size;
            

          
            this.ActivateTrigger();
    }
    
    }
}
