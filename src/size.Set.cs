/*
 * Writes a float into LODGroup.size and passes the same LODGroup on through LODGroupOut for
 * chaining. In fires Error with a message when the group is missing. Otherwise it assigns the size
 * and then fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "size",
      "UnityEngine/LODGroup",
      ParentName = "LODGroup Set")]
      [VisualLogicBlockDescription("Sets size (Single) property of LODGroup")]
      public class LODGroupsizeSet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        [Parameter(VariableType.In, typeof(float), Name = "size")]
        public Variable sizeIn;
        public Variable LODGroupOut;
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
                // The group is unchanged on this path, and LODGroupOut keeps its earlier value.
                ActivateTrigger("Error");
                return;
            }

			// This is an unboxing cast, so only a boxed float works. A boxed double 2.0 or int 2
			// throws InvalidCastException, which leaves size unchanged and fires no trigger.
			instance.size = (float)sizeIn.Value;
                LODGroupOut.Value = instance;

          
            this.ActivateTrigger();
    }
    
    }
}
