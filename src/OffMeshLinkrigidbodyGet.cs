/*
 * Reads the rigidbody property of an OffMeshLink passed on OffMeshLinkIn and writes it to
 * rigidbodyOut. A missing, destroyed or wrong-typed link writes errorMessage, fires Error and
 * returns. The class carries the Obsolete attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of OffMeshLink")]
    [VisualLogicBlock("rigidbody", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkrigidbodyGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(Rigidbody), Name="rigidbody")]
        public Variable rigidbodyOut;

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
            // Project.UnityEngine.OffMeshLink.rigidbody Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // The as cast turns any non-OffMeshLink value into null, so the message says NULL in
            // that case too.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // A link with no rigidbody still reaches here, and the property's result is
                // written as returned.
                rigidbodyOut.Value = ( __ASSIGN_VALUE__.rigidbody );
                ActivateTrigger();
            }
        }
    }
}
