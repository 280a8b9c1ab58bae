/*
 * Reads the light property of an LODGroup into lightOut. In takes the LODGroup from LODGroupIn and
 * fires Error with a message if it is null or destroyed. Otherwise it copies the property and
 * fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "light",
      "UnityEngine/LODGroup",
      ParentName = "[Inherited] LODGroup Get")]
      [VisualLogicBlockDescription("Return light (Light) property of LODGroup")]
      [Obsolete]
      public class LODGrouplightGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        [Parameter(VariableType.Out, typeof(Light), Name = "light")]
        public Variable lightOut;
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
            LODGroup instance = LODGroupIn.Value as LODGroup;
            if (instance == null) 
            { 
                errorMessage.Value = "LODGroup is NULL";
                // On this path lightOut is not written and keeps its earlier value.
                ActivateTrigger("Error");
                return;
            }

            // A null light is copied through unchecked and still counts as success.
            lightOut.Value = instance.light;
            

          
            this.ActivateTrigger();
    }
    
    }
}
