/*
 * Reads the animation property of an OffMeshLink found in OffMeshLinkIn and writes it to
 * animationOut. A missing link sets errorMessage and fires Error instead. The class is marked
 * Obsolete, so the compiler warns wherever it is referenced.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return animation (Animation) property of OffMeshLink")]
    [VisualLogicBlock("animation", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [System.Obsolete]
    public class OffMeshLinkanimationGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]
        public Variable animationOut;

        /// <summary>
        /// errorMessage is written only on the null path and is not cleared on success, so it can
        /// still hold a message from an earlier failed call.
        /// </summary>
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
            // Project.UnityEngine.OffMeshLink.animation Get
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
                
                // Only the link is checked for null; whatever animation returns, null included, is
                // passed through unchanged.
                animationOut.Value = ( __ASSIGN_VALUE__.animation );
                ActivateTrigger();
            }
        }
    }
}
