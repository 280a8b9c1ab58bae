/*
 * Renames the object behind an OcclusionArea input to the name input and forwards the same
 * instance through OcclusionAreaOut. In validates the instance before writing, so the Error path
 * leaves the name unchanged. On success the parameterless trigger fires after the output is set.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of OcclusionArea")]
    [VisualLogicBlock("name", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Set")]
    [Obsolete]
    public class OcclusionAreanameSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Input, typeof(String), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaOut;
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
            (OcclusionAreaIn.Value as OcclusionArea).name = (System.String)nameIn.Value;
            // The string cast passes a null input through unchanged instead of throwing. The
            // output holds the same reference, so downstream blocks see the new name, which is
            // also the GameObject's name.
            OcclusionAreaOut.Value = OcclusionAreaIn.Value;
            ActivateTrigger();
        }
    }
}
