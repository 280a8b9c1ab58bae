/*
 * Writes a Vector3 into LODGroup.localReferencePoint and passes the same LODGroup on through
 * LODGroupOut, so blocks can be chained. In fires Error with a message when the group is missing.
 * Otherwise it sets the point and then fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
      "localReferencePoint",
      "UnityEngine/LODGroup",
      ParentName = "LODGroup Set")]
      [VisualLogicBlockDescription("Sets localReferencePoint (Vector3) property of LODGroup")]
      public class LODGrouplocalReferencePointSet : LogicBlock
    {
        
        
        public Variable LODGroupIn ; 
        public Variable localReferencePointIn ; 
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
                // Nothing is assigned on this path, so LODGroupOut keeps its earlier value.
                ActivateTrigger("Error");
                return;
            }

			// The input must be a boxed Vector3: null throws NullReferenceException and any other
			// type throws InvalidCastException. In both cases the group is not changed and no
			// trigger fires.
			instance.localReferencePoint = (Vector3)localReferencePointIn.Value;
                LODGroupOut.Value = instance;

          
            this.ActivateTrigger();
    }
    
    }
}
