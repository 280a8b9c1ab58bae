/*
 * Reads the guiText property of an OcclusionArea input into guitextOut. In validates the input
 * before touching it. A null, non-OcclusionArea or destroyed value sets errorMessage to a fixed
 * text and fires Error without reading the property.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of OcclusionArea")]
    [Obsolete]
    public class OcclusionAreaguiTextGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
        public Variable guitextOut;
        /// <summary>
        /// Only written on the Error path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
        [EntryTrigger]
        public void In()
        {
            object val = OcclusionAreaIn.Value as OcclusionArea;
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The input is cast again here rather than reusing val; both casts see the same Value.
            guitextOut.Value = (OcclusionAreaIn.Value as OcclusionArea).guiText;
            ActivateTrigger();
        }
    }
}
