/*
 * Graph block that reads the rigidbody property of a Skybox input into rigidbodyOut; a null or
 * non-Skybox input instead sets a message and fires the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

/*
 * Warning!  This class is auto-generated file!
 * Do not attempt to edit it!
 */

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The Obsolete attribute makes references to this class raise compiler warnings.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Skybox")]
    [System.Obsolete]
    public class SkyboxrigidbodyGet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns a wrong type into null instead of throwing.
            Skybox skybox = SkyboxIn.Value as Skybox;
            if (skybox == null)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Whatever the property returns, null included, is stored and followed by the
            // parameterless trigger.
            rigidbodyOut.Value = skybox.rigidbody;
            ActivateTrigger();
        }
    }
}
