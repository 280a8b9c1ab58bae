/*
 * Reads the camera property of an AudioChorusFilter held in an input variable and stores it in
 * cameraOut. A missing or wrong-typed input instead gets an error message and goes to the "Error"
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "camera",
        "UnityEngine/AudioChorusFilter",
   	      ParentName = "[Inherited] AudioChorusFilter Get"
        )]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of AudioChorusFilter")]
    [Obsolete]
    public class AudioChorusFiltercameraGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        public Variable cameraOut;

        [Parameter(VariableType.Local, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Registers the output triggers that In can fire; "Error" must match the string later
            // passed to ActivateTrigger.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

            var param11 = true;

            // The as cast yields null for an empty variable or for one holding another type, so
            // both fall into the error branch below.
            var AudioChorusFilterIn = this.AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                cameraOut.Value = AudioChorusFilterIn.camera;
                ActivateTrigger();
                return;
            }
        }
    }
}
