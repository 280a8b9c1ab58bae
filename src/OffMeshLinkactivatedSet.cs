/*
 * Sets the activated flag on an OffMeshLink taken from OffMeshLinkIn and passes the same link on
 * through OffMeshLinkOut. In checks the link first. If it is missing, In writes errorMessage and
 * fires the Error trigger. Otherwise it assigns activatedIn and calls ActivateTrigger with no
 * name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets activated (Boolean) property of OffMeshLink")]
    [VisualLogicBlock("activated", "UnityEngine/OffMeshLink", ParentName = "OffMeshLink Set")]
    public class OffMeshLinkactivatedSet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        public Variable activatedIn;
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
            // Project.UnityEngine.OffMeshLink.activated Set
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // The as cast gives null for any value that is not an OffMeshLink, and
            // UnityEngine.Object's != treats a destroyed link as null, so both cases take the
            // Error path.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // The cast throws if activatedIn holds something that cannot be cast to bool.
                __ASSIGN_VALUE__.activated = ( bool )( ( activatedIn.Value ) );
                // The property is written before the link is output, so a later block reading
                // OffMeshLinkOut sees the new flag on the same object.
                OffMeshLinkOut.Value =  ( __ASSIGN_VALUE__ );
                ActivateTrigger();
            }
        }
    }
}
