/*
 * Reads LODGroup.localReferencePoint, a Vector3, into localreferencepointOut. In casts LODGroupIn
 * to LODGroup and fires Error with a message when that fails. Otherwise it copies the point and
 * fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "localReferencePoint",
      "UnityEngine/LODGroup",
      ParentName = "LODGroup Get")]
      [VisualLogicBlockDescription("Return localReferencePoint (Vector3) property of LODGroup")]
      public class LODGrouplocalReferencePointGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        public Variable localreferencepointOut;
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
            // An empty input, a non-LODGroup object or a destroyed LODGroup all come out null
            // here.
            LODGroup instance = LODGroupIn.Value as LODGroup;
            if (instance == null) 
            { 
                errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Vector3 is a struct, so the output holds a boxed copy, and later changes to the
            // group do not alter it.
            localreferencepointOut.Value = instance.localReferencePoint;
            

          
            this.ActivateTrigger();
    }
    
    }
}
