/*
 * Reads the animation property of an LODGroup and sends it to animationOut. In casts LODGroupIn to
 * LODGroup, fires Error with a message when that yields null, and otherwise copies the property
 * and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "animation",
      "UnityEngine/LODGroup",
      ParentName = "[Inherited] LODGroup Get")]
      [VisualLogicBlockDescription("Return animation (Animation) property of LODGroup")]
      [Obsolete]
      public class LODGroupanimationGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        [Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
        public Variable animationOut;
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
                // The output is not written on this path, so it still holds its previous value.
                errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The property value is copied without a null check, so a missing Animation still
            // reaches the success trigger as a null output.
            animationOut.Value = instance.animation;
            

          
            this.ActivateTrigger();
    }
    
    }
}
