/*
 * Sets the tag of an OcclusionArea input from the tag input and forwards the same instance through
 * OcclusionAreaOut. The instance is checked before the write, so the Error path, with its fixed
 * message, leaves the tag untouched. On success the block sets the output and fires the
 * parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets tag (String) property of OcclusionArea")]
    [VisualLogicBlock("tag", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Set")]
    [Obsolete]
    public class OcclusionAreatagSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;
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
            (OcclusionAreaIn.Value as OcclusionArea).tag = (System.String)tagIn.Value;
            // Unity throws when assigned a tag not defined in the project's tag list, so the line
            // above can fail before the output is set. The tag lands on the GameObject and is
            // shared by its other components.
            OcclusionAreaOut.Value = OcclusionAreaIn.Value;
            ActivateTrigger();
        }
    }
}
