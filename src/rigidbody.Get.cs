/*
 * Reads the rigidbody property of an LODGroup into rigidbodyOut. In casts LODGroupIn to LODGroup
 * and fires Error with a message when the cast gives null. Otherwise it copies the property and
 * fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "rigidbody",
      "UnityEngine/LODGroup",
      ParentName = "[Inherited] LODGroup Get")]
      [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of LODGroup")]
      [Obsolete]
      public class LODGrouprigidbodyGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        [Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
                // rigidbodyOut is not reset here and may still hold a value from an earlier run.
                ActivateTrigger("Error");
                return;
            }

            // The property is copied without checking it, so a null Rigidbody still leaves through
            // the success trigger.
            rigidbodyOut.Value = instance.rigidbody;
            

          
            this.ActivateTrigger();
    }
    
    }
}
