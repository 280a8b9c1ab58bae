/*
 * Reads the GameObject that an OcclusionArea input is attached to and stores it in gameobjectOut,
 * firing the parameterless trigger on success. OnInitializeDefaultData registers Exit and Error.
 * In takes the Error path, with a fixed message, when the input is not a live OcclusionArea.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of OcclusionArea")]
    [VisualLogicBlock("gameObject", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Get")]
    [Obsolete]
    public class OcclusionAreagameObjectGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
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
            // val is only used for the null test; the property read below casts the input again.
            object val = OcclusionAreaIn.Value as OcclusionArea;
            if (val as OcclusionArea == null)
            {
                errorMessage.Value = "OcclusionArea is NULL";
                ActivateTrigger("Error");
                return;
            }
            gameobjectOut.Value = (OcclusionAreaIn.Value as OcclusionArea).gameObject;
            // Reached only after the check passed, so one call never fires both Error and this
            // trigger.
            ActivateTrigger();
        }
    }
}
