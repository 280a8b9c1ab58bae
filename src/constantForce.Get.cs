/*
 * Reads the constantForce property of an LODGroup into constantforceOut. In casts LODGroupIn to
 * LODGroup and fires Error with a message when the cast gives null. Otherwise it copies the
 * property and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "constantForce",
      "UnityEngine/LODGroup",
      ParentName = "[Inherited] LODGroup Get")]
      [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of LODGroup")]
      [Obsolete]
      public class LODGroupconstantForceGet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        [Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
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
            // Because of the as cast, a wrong object type is reported with the same "is NULL"
            // message as an empty input.
            LODGroup instance = LODGroupIn.Value as LODGroup;
            if (instance == null) 
            { 
                errorMessage.Value = "LODGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No null check is done on the property, so a missing ConstantForce still fires the
            // success trigger with a null output.
            constantforceOut.Value = instance.constantForce;
            

          
            this.ActivateTrigger();
    }
    
    }
}
