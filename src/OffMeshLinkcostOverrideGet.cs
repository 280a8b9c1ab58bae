/*
 * Reads the float costOverride of an OffMeshLink from OffMeshLinkIn and writes it to
 * costoverrideOut. A missing link writes errorMessage and fires Error. Otherwise the value is
 * output and ActivateTrigger is called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return costOverride (Single) property of OffMeshLink")]
    [VisualLogicBlock("costOverride", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Get")]
    public class OffMeshLinkcostOverrideGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// costoverrideOut has no Parameter attribute, unlike errorMessage.
        /// </summary>
        public Variable costoverrideOut;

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
            // Project.UnityEngine.OffMeshLink.costOverride Get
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
                
                // The float is boxed into Value. For example, a link with costOverride 2.5 yields
                // 2.5 on costoverrideOut.
                costoverrideOut.Value =  ( __ASSIGN_VALUE__.costOverride );
                ActivateTrigger();
            }
        }
    }
}
