/*
 * Exposes OcclusionArea.GetComponent(Type) as a graph block: In reads the instance and type
 * inputs, writes the found component, passes the type through unchanged, then fires the
 * parameterless trigger. If the input is not a live OcclusionArea, In sets errorMessage and fires
 * Error instead. Exit and Error are the two triggers OnInitializeDefaultData registers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [Obsolete]
    [VisualLogicBlockDescription("OcclusionArea.GetComponent()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    public class OcclusionAreaGetComponentDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
        [EntryTrigger]
        public void In()
        {
            if (OcclusionAreaIn.Value as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity's GetComponent returns null when no component of that type is attached, so
            // result can be null while the success trigger still fires.
            result.Value = (OcclusionAreaIn.Value as OcclusionArea).GetComponent((System.Type)typeIn.Value);
            // The type is passed through unchanged so later blocks can reuse it.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
