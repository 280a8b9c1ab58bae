/*
 * Reads the guiTexture property of an OcclusionArea input and stores it in guitextureOut.
 * OnInitializeDefaultData registers the Exit and Error triggers up front. In fires Error with a
 * fixed message when the input is absent, of another type or destroyed. Otherwise it sets the
 * output and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of OcclusionArea")]
    [Obsolete]
    public class OcclusionAreaguiTextureGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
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
                // Returning here skips the property read, so guitextureOut keeps whatever value it
                // held before.
                ActivateTrigger("Error");
                return;
            }
            guitextureOut.Value = (OcclusionAreaIn.Value as OcclusionArea).guiTexture;
            ActivateTrigger();
        }
    }
}
