/*
 * Reads the tag of an OcclusionArea input into tagOut and fires the parameterless trigger. When
 * the input is missing, wrongly typed or destroyed, it sets errorMessage and fires Error instead.
 * OnInitializeDefaultData registers both triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [VisualLogicBlockDescription("Return tag (String) property of OcclusionArea")]
    [Obsolete]
    public class OcclusionAreatagGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(String), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// Written only when the check fails.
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
            // A component's tag is that of its GameObject, so this matches the tag read through
            // any other component on it.
            tagOut.Value = (OcclusionAreaIn.Value as OcclusionArea).tag;
            ActivateTrigger();
        }
    }
}
