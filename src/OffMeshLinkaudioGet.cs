/*
 * Reads the audio property of an OffMeshLink held in OffMeshLinkIn and puts it on audioOut, then
 * calls ActivateTrigger with no name. When no usable link is present, the block writes
 * "OffMeshLink is NULL" to errorMessage and fires Error. It is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of OffMeshLink")]
    [VisualLogicBlock("audio", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    public class OffMeshLinkaudioGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(AudioSource), Name="audio")]
        public Variable audioOut;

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
            // Project.UnityEngine.OffMeshLink.audio Get
            UnityEngine.OffMeshLink __ASSIGN_VALUE__ = ( OffMeshLinkIn.Value as UnityEngine.OffMeshLink );
            // A wrong-typed input becomes null through the as cast, so it reports the same "is
            // NULL" message as a truly empty input.
            bool __COMPARISON_RESULT__ = ( __ASSIGN_VALUE__ != null );
            if(!__COMPARISON_RESULT__)
            {
                errorMessage.Value =  ( "OffMeshLink is NULL" );
                ActivateTrigger("Error");
                return;
            }
            if(__COMPARISON_RESULT__ == IS_NULL_COMPARISON_VALUE)
            {
                
                // The AudioSource reference is copied as returned and is not itself checked for
                // null.
                audioOut.Value = ( __ASSIGN_VALUE__.audio );
                ActivateTrigger();
            }
        }
    }
}
