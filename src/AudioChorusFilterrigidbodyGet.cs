/*
 * Reads the rigidbody property of an AudioChorusFilter into rigidbodyOut, typed as
 * UnityEngine.Rigidbody. A null or wrong-typed input sets errorMessage and goes to the "Error"
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "rigidbody",
        "UnityEngine/AudioChorusFilter",
   	      ParentName = "[Inherited] AudioChorusFilter Get"
        )]
	[Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of AudioChorusFilter")]
    public class AudioChorusFilterrigidbodyGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        [Parameter(VariableType.Local, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

        [Parameter(VariableType.Local, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

            var param11 = true;

            // The as cast turns an empty variable or a non-filter value into null rather than
            // throwing.
            var AudioChorusFilterIn = this.AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

            // UnityEngine.Object's != operator treats a destroyed component as null, so it also
            // takes the error branch.
            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // Reached only for a live filter; the returned reference is stored without a
                // further null check.
                rigidbodyOut.Value = AudioChorusFilterIn.rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }
}
