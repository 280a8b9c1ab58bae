/*
 * Reads LODGroup.lodCount into lodcountOut as a boxed int. In casts LODGroupIn to LODGroup and
 * fires Error with a message if it is null. Otherwise it copies the count and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "lodCount",
      "UnityEngine/LODGroup",
      ParentName = "LODGroup Get")]
      [VisualLogicBlockDescription("Return lodCount (Int32) property of LODGroup")]
      public class LODGrouplodCountGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        public Variable lodcountOut;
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
            // A null input, a wrong type or a destroyed group takes the Error branch.
            LODGroup instance = LODGroupIn.Value as LODGroup;
            if (instance == null) 
            { 
                errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The count is read fresh on each run, so it reflects any LOD levels set on the group
            // up to this moment.
            lodcountOut.Value = instance.lodCount;
            

          
            this.ActivateTrigger();
    }
    
    }
}
