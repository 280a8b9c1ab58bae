/*
 * Reads the networkView property of an OcclusionArea input into networkviewOut. In writes a fixed
 * error text and fires Error when the input is null, not an OcclusionArea, or a destroyed one.
 * Otherwise it stores the property value and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of OcclusionArea")]
    [Obsolete]
    public class OcclusionAreanetworkViewGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;
        /// <summary>
        /// Only assigned on the Error path.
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
            // Runs only after the check, so this second cast on the same Value cannot yield null.
            networkviewOut.Value = (OcclusionAreaIn.Value as OcclusionArea).networkView;
            ActivateTrigger();
        }
    }
}
