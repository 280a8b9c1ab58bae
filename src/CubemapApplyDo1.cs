/*
 * Wraps the parameterless Cubemap.Apply as a logic block whose only data are the Cubemap input, an
 * error message and the result; in Unity this overload recalculates mipmaps by default.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Cubemap.Apply()

Input parameters:
 - Cubemap Instance (Cubemap)

")]
    [VisualLogicBlock("Apply", "UnityEngine/Cubemap", ParentName = "Cubemap Do")]
    public class CubemapApplyDo1 : LogicBlock
    {
        public Variable CubemapIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit", new string[0]);
            this.RegisterOutputTrigger("Error", new string[0]);
        }

        [EntryTrigger]
        public void In()
        {
            // The as operator yields null for a missing or non-Cubemap value, and Unity's == also
            // treats a destroyed Cubemap as null, so all three cases route to Error.
            Cubemap obj = CubemapIn.Value as Cubemap;
            if (obj == null)
            {
                errorMessage.Value = "Cubemap Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            obj.Apply();
            result.Value = obj;
            this.ActivateTrigger();
        }
    }
}
