/*
 * Reads the collider property of an OffMeshLink in OffMeshLinkIn and writes it to colliderOut. The
 * link is validated first. On failure, errorMessage gets a fixed text and Error fires, and no
 * output is written. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider (Collider) property of OffMeshLink")]
    [System.Obsolete]
    [VisualLogicBlock("collider", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkcolliderGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(Collider), Name="collider")]
        public Variable colliderOut;

        [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error trigger names. In fires Error by name and otherwise calls
        /// ActivateTrigger without a name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool IS_NULL_COMPARISON_VALUE = ( true );
            // Project.UnityEngine.OffMeshLink.collider Get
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
                
                // If the link has no collider, the property result, possibly null, is still
                // written and the non-error trigger still fires.
                colliderOut.Value = ( __ASSIGN_VALUE__.collider );
                ActivateTrigger();
            }
        }
    }
}
