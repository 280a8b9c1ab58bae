/*
 * Reads the renderer property of an OffMeshLink supplied in OffMeshLinkIn and writes it to
 * rendererOut. If no usable link is present, errorMessage is set to a fixed text and Error fires.
 * The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of OffMeshLink")]
    public class OffMeshLinkrendererGet : LogicBlock
    {
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(Renderer), Name="renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers Exit and Error by name. The success path in In calls ActivateTrigger without
        /// naming either one.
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
            // Project.UnityEngine.OffMeshLink.renderer Get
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
                
                // Only the link is checked for null; the Renderer result is output unchecked.
                rendererOut.Value = ( __ASSIGN_VALUE__.renderer );
                ActivateTrigger();
            }
        }
    }
}
