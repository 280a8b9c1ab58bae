/*
 * Passes the bool in revertBackFacesIn to GL.SetRevertBackfacing when In fires. It then echoes
 * that flag to revertBackFacesOut and fires the default trigger followed by the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.SetRevertBackfacing()

Input parameters:
 - revertBackFaces (Boolean)

Output parameters:
 - revertBackFaces (Boolean)
")]
    [VisualLogicBlock("SetRevertBackfacing", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLSetRevertBackfacingDo : LogicBlock
    {
        public Variable revertBackFacesIn;
        public Variable revertBackFacesOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // true makes GL treat front faces as back faces and the reverse; false returns to
            // normal culling. The flag stays in effect after this block finishes.
            UnityEngine.GL.SetRevertBackfacing(
                    (System.Boolean)revertBackFacesIn.Value);

            revertBackFacesOut.Value = revertBackFacesIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
