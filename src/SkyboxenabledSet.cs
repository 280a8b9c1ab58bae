/*
 * Graph block that sets the enabled flag of a Skybox input from enabledIn and hands the same
 * Skybox instance on through SkyboxOut, or fires Error with a message when the input is not a
 * Skybox.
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
    [VisualLogicBlock("enabled", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Skybox")]
    [System.Obsolete]
    public class SkyboxenabledSet : LogicBlock
    {
        public Variable SkyboxIn;

        [Parameter(VariableType.In, typeof(bool), Name = "enabled")]
        public Variable enabledIn;

        public Variable SkyboxOut;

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
            Skybox skybox = SkyboxIn.Value as Skybox;
            if (skybox == null)
            {
                errorMessage.Value = "Skybox is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing requires enabledIn to hold a bool: null throws NullReferenceException and
            // any other type throws InvalidCastException, and these exceptions are not caught
            // here.
            skybox.enabled = (bool)enabledIn.Value;
            // Set only after the write succeeds.
            SkyboxOut.Value = skybox;
            ActivateTrigger();
        }
    }
}
