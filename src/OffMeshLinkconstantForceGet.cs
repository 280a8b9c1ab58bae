/*
 * Reads the constantForce property of an OffMeshLink passed in through OffMeshLinkIn and writes it
 * to constantforceOut. A null or non-OffMeshLink input instead sets errorMessage and fires Error,
 * returning before any output is touched. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of OffMeshLink")]
    public class OffMeshLinkconstantForceGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(ConstantForce), Name="constantForce")]
        public Variable constantforceOut;

        [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // This constant true is what the second check compares against. After the early
            // return, that comparison always matches.
            bool IS_NULL_COMPARISON_VALUE = ( true );
            // Project.UnityEngine.OffMeshLink.constantForce Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // The output field is spelled constantforceOut while the parameter Name is
                // constantForce. Only the link is null-checked, not the returned value.
                constantforceOut.Value = ( __ASSIGN_VALUE__.constantForce );
                ActivateTrigger();
            }
        }
    }
}
