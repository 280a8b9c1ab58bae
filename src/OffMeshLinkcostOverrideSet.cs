/*
 * Writes costOverrideIn to the costOverride property of the OffMeshLink in OffMeshLinkIn, then
 * outputs that same link on OffMeshLinkOut. A missing link sets errorMessage and fires Error, with
 * nothing assigned.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets costOverride (Single) property of OffMeshLink")]
    [VisualLogicBlock("costOverride", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    public class OffMeshLinkcostOverrideSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        public Variable costOverrideIn;
        public Variable OffMeshLinkOut;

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
            // Project.UnityEngine.OffMeshLink.costOverride Set
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // UnityEngine.Object's overloaded != makes a destroyed link count as null here.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // For example, costOverrideIn holding 2.5f sets costOverride to 2.5. A value that
                // cannot be cast to float throws here instead of taking the Error path.
                __ASSIGN_VALUE__.costOverride = ( float )( ( costOverrideIn.Value ) );
                // The link is output after the assignment, so chained blocks see the updated cost.
                OffMeshLinkOut.Value =  ( __ASSIGN_VALUE__ );
                ActivateTrigger();
            }
        }
    }
}
