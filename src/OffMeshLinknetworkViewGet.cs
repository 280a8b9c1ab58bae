/*
 * Reads the networkView property of an OffMeshLink held in OffMeshLinkIn and writes it to
 * networkviewOut. The link is checked first. On failure, errorMessage is set, Error fires and the
 * method returns early. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlock("networkView", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of OffMeshLink")]
    public class OffMeshLinknetworkViewGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(NetworkView), Name="networkView")]
        public Variable networkviewOut;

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
            // This constant true is compared with the null-check result below. Because of the
            // early return, that comparison holds whenever it is reached.
            bool IS_NULL_COMPARISON_VALUE = ( true );
            // Project.UnityEngine.OffMeshLink.networkView Get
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
                
                // Only the link is validated, so a null networkView is passed through like any
                // other value.
                networkviewOut.Value = ( __ASSIGN_VALUE__.networkView );
                ActivateTrigger();
            }
        }
    }
}
