/*
 * Reads the name of an OcclusionArea input into nameOut and fires the parameterless trigger on
 * success. When the input is missing, wrongly typed or destroyed, it sets errorMessage and fires
 * Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of OcclusionArea")]
    [VisualLogicBlock("name", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [Obsolete]
    public class OcclusionAreanameGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(String), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Set only on the Error path; its text survives a later success.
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
            // A component's name is that of its GameObject, so this matches the name read through
            // any other component on the same object.
            nameOut.Value = (OcclusionAreaIn.Value as OcclusionArea).name;
            ActivateTrigger();
        }
    }
}
