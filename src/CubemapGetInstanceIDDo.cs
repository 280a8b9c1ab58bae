/*
 * Logic block that reads Cubemap.GetInstanceID into result. A missing Cubemap writes an error
 * message and fires Error; otherwise the int id is stored and the default trigger fires. The class
 * carries Obsolete, so code that references it compiles with a warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Do")]
    [VisualLogicBlockDescription(@"Cubemap.GetInstanceID()

Input parameters:
 - Cubemap Instance (Cubemap)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class CubemapGetInstanceIDDo : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit", new string[0]);
            this.RegisterOutputTrigger("Error", new string[0]);
        }

        [EntryTrigger]
        public void In()
        {
            Cubemap obj = CubemapIn.Value as Cubemap;
            if (obj == null)
            {
                errorMessage.Value = "Cubemap Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Only the success path writes result, so after an Error it keeps its earlier value;
            // likewise errorMessage is not cleared on success.
            result.Value = obj.GetInstanceID();
            this.ActivateTrigger();
        }
    }
}
