/*
 * Reads the transform of an LODGroup into transformOut. In casts LODGroupIn to LODGroup and fires
 * Error with a message if it is null or destroyed. Otherwise it copies the component's Transform
 * and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "transform",
      "UnityEngine/LODGroup",
      ParentName = "[Inherited] LODGroup Get")]
      [VisualLogicBlockDescription("Return transform (Transform) property of LODGroup")]
      [Obsolete]
      public class LODGrouptransformGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        [Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
        public Variable transformOut;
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
                // transformOut is not written on this path and keeps any earlier value.
                ActivateTrigger("Error");
                return;
            }

            // The output is a reference to the live Transform, so later moves of the object show
            // through it.
            transformOut.Value = instance.transform;
            

          
            this.ActivateTrigger();
    }
    
    }
}
