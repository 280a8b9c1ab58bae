/*
 * Reads the boolean occupied property of an OffMeshLink in OffMeshLinkIn and writes it to
 * occupiedOut. A missing link instead sets errorMessage and fires Error. On success,
 * ActivateTrigger is called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return occupied (Boolean) property of OffMeshLink")]
    [VisualLogicBlock("occupied", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    public class OffMeshLinkoccupiedGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// occupiedOut has no Parameter attribute, unlike errorMessage.
        /// </summary>
        public Variable occupiedOut;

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
            bool IS_NULL_COMPARISON_VALUE = ( true );
            // Project.UnityEngine.OffMeshLink.occupied Get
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
                
                // The bool is boxed into Value. For example, a link reporting occupied true yields
                // true on occupiedOut.
                occupiedOut.Value =  ( __ASSIGN_VALUE__.occupied );
                ActivateTrigger();
            }
        }
    }
}
